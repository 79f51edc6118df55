/*
 * Runs the game's screens from one component: it shows and hides the menu, store, pause,
 * game-over, score and more-games panels, freezes or resumes play through the global
 * Time.timeScale, handles spinner purchases stored in PlayerPrefs, and applies the sound settings.
 * The static flags pausebool and endbuttonbool, together with statics on RotateWheel and
 * TimeClass, are shared with other scripts, so the order in which buttons set them decides what
 * Update and those scripts see. Start hides every overlay; Playbutton followed by loading starts a
 * round, back returns to the menu, and storebox and menuback open and close the store from either
 * place.
 */
using UnityEngine;
using UnityEngine.UI;

public class menu : MonoBehaviour {

	public GameObject spinners;
	/// <summary>
	/// False only while a round is running, after loading or playscene; Start and back set it true.
	/// storebox and menuback use it to tell gameplay from the menu.
	/// </summary>
	public static bool pausebool = true;
	public GameObject store;
	public GameObject NotEnoughCash;
	public GameObject pausepanel;
	public GameObject gameoverpanel;
	public GameObject menupanel;
	public GameObject scorepanel;
	public GameObject moreppanel;
	public GameObject trygames;
	public GameObject soundbutton;
	public GameObject soundbuttonoff;
	/// <summary>
	/// Set once Play is pressed, and cleared by back or by leaving the store from a started game.
	/// The Escape handling and menuback branch on it.
	/// </summary>
	public bool hide;
	public AudioClip buttonclick;
	
	public GameObject button;
	public GameObject pausebutton;

	public AudioSource spinsound;
	public bool soundative;
	public bool play;
	/// <summary>
	/// True from storebox until menuback finishes, marking an open store.
	/// </summary>
	public bool storebool;
	public GameObject backbutton;
	public GameObject loadingscreen;
	

	/// <summary>
	/// True from Start until replay clears it.
	/// </summary>
	public static bool endbuttonbool;




	// Use this for initialization
	void Start () {

		endbuttonbool = true;
		loadingscreen.SetActive (false);
		store.SetActive (false);
		pausebool = true;
		spinsound.pitch = 0;
		spinsound.enabled = false;
		trygames.SetActive (false);
		moreppanel.SetActive (false);
		scorepanel.SetActive (false);
		pausepanel.SetActive (false);
		gameoverpanel.SetActive (false);
		print ("hsjdhs" + PlayerPrefs.GetInt("spin12"));
		store.SetActive (false);
		// Time.timeScale is global and is not reset by a scene reload, so it must be put back to 1
		// after a pause or a menu visit leaves it at 0.
		Time.timeScale = 1;
		spinners.SetActive (false);
		NotEnoughCash.SetActive (false);
		AdsManager.Instance.nativeaddmedium ();

	}

	void playscene()
    {
		Time.timeScale = 1; 
		pausebool = false;
		TimeClass.myTimer = 30;
		RotateWheel.gameover = false;
		spinners.SetActive (true);
		menupanel.SetActive (false);
		scorepanel.SetActive (true);
		GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
		play=false;
		// Cancels any pending Invoke of this method so it runs only once.
		CancelInvoke ("playscene");
    	}

	
	// Update is called once per frame
	void Update () 
	{

		// The pause button follows RotateWheel.starttime every frame, so SetActive calls on it
		// elsewhere last only until the next Update.
		if (!RotateWheel.starttime) {
			pausebutton.SetActive (false);

		} else {
			pausebutton.SetActive (true);
		}

		// The four Escape branches split on hide (a round was started) and storebool (the store is
		// open). At most one runs per press: the menuback call in the second branch clears
		// storebool while leaving hide false, and the last two branches need hide true.
		if(Input.GetKeyDown (KeyCode.Escape)   && hide == false && storebool == false        ) {
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			menupanel.SetActive (false);
			RotateWheel.gameover = true;
			spinsound.enabled = false;
			tryGAMES();
		}

		if(Input.GetKeyDown (KeyCode.Escape)   && hide == false && storebool == true        ) {
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			menupanel.SetActive (false);
			RotateWheel.gameover = true;
			spinsound.enabled = false;
			menuback();
		

		}

		
		// In a started game with no store open, Escape reloads the scene instead of returning to
		// the menu.
		if(Input.GetKeyDown (KeyCode.Escape) && hide==true && storebool ==false) {
			
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
		RotateWheel.gameover = true;
			spinsound.enabled = false;
			play = false;
			Application.LoadLevel(Application.loadedLevel);
			
			
		}
		
		
		// In a started game with the store open, menuback's last branch clears hide and shows the
		// menu.
		if(Input.GetKeyDown (KeyCode.Escape) && hide==true && storebool ==true  ) {
			
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			spinsound.enabled = true;
			play = false;
			
			menuback();
			
			
		}

		// Any value other than "False", including an unset key, becomes "True", and the result is
		// saved on every frame.
		if (PlayerPrefs.GetString ("MusicOn") == "False") {
			PlayerPrefs.SetString ("MusicOn", "False");
			PlayerPrefs.Save ();
		} else {

			PlayerPrefs.SetString ("MusicOn", "True");
			PlayerPrefs.Save ();
		}
		

		// SoundOn drives the global AudioListener volume and which sound button shows:
		// soundbuttonoff is visible while sound is on, and soundbutton while it is off.
		if (PlayerPrefs.GetString ("SoundOn") == "False") {
			PlayerPrefs.SetString ("SoundOn", "False");
			PlayerPrefs.Save ();
			
			
			
			
			AudioListener.volume = 0;
			
			
			soundbuttonoff.SetActive(false);
			soundbutton.SetActive(true);
			
		} else {
			
			
			
			PlayerPrefs.SetString ("SoundOn", "True");
			PlayerPrefs.Save ();
			
			
			soundbuttonoff.SetActive(true);
			soundbutton.SetActive(false);
			
			AudioListener.volume = 1;
			
		}





	}		
	
	public void storebox()
	{
		// This is set before the checks, so it stays true even when neither branch opens the store
		// (pausebool false with gameover true) until menuback clears it.
		storebool = true;
	
			// Store opened during play: the round freezes at timeScale 0, and the spinner and
			// buttons are hidden.
			if (pausebool == false && RotateWheel.gameover == false) {
				spinsound.enabled = false;
				button.SetActive (false);
				pausebutton.SetActive (false);
				spinners.SetActive (false);
				store.SetActive (true);
				Time.timeScale = 0f;
				GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);

			}
		
		// Store opened from the menu: same steps, and the menu panel is hidden as well.
		if (pausebool == true) {
			spinsound.enabled = false;
			button.SetActive (false);
			pausebutton.SetActive (false);
			spinners.SetActive (false);
			store.SetActive (true);
			Time.timeScale = 0f;
			menupanel.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
		}
	}

	//back 
	public void menuback()
	{
			// The four checks are independent and run in order, so a later block overrides an
			// earlier one. Example: pausebool false, hide true, storebool true runs the first
			// block (spinners shown), then the last (spinners hidden, menu shown, score panel
			// hidden).
			if (pausebool == false) {
				button.SetActive (true);
				pausebutton.SetActive (true);
				spinners.SetActive (true);
				store.SetActive (false);
				Time.timeScale = 1f;
				TimeClass.touchsense = true;
				GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
			} 

			// Store opened from the menu before any round: this returns to the menu with time
			// running and touchsense off.
			if (hide == false && storebool == true) {
				
				button.SetActive (false);
				pausebutton.SetActive (false);
				spinners.SetActive (false);
				store.SetActive (false);
				menupanel.SetActive (true);
				Time.timeScale = 1f;
				TimeClass.touchsense = false;
				GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
			}
			
			// Reached only when storebool is already false, that is, when menuback runs without
			// storebox first; time stays frozen at 0.
			if (pausebool == true && storebool == false) {
				
				spinsound.enabled = false;
				button.SetActive (false);
				pausebutton.SetActive (false);
				spinners.SetActive (false);
				store.SetActive (false);
				Time.timeScale = 0f;
				menupanel.SetActive (true);
				GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
			}
			
			if (storebool == true && hide == true) {
			print("kkk");
			hide = false;
				button.SetActive (false);
				pausebutton.SetActive (false);
				spinners.SetActive (false);
				store.SetActive (false);
				scorepanel.SetActive (false);
				menupanel.SetActive (true);
				Time.timeScale = 1f;
				TimeClass.touchsense = false;
				backbutton.SetActive (false);
				GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
			}
			// Cleared last so that every check above sees the value storebox set.
			storebool = false;
		}




public	void spinnerzero()

	{
		// Spinner 0 needs no budget check and has no ownership flag.
		GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
		PlayerPrefs.SetInt ("spinner", 0);
		PlayerPrefs.Save ();
	}
	public void spinner1()

	{

		

		// Each spinnerN method follows this pattern with its own price. The budget pref must reach
		// the price even to reselect a spinner already owned, and the price is charged only while
		// SpinN is still 0. Example: buget 100000 with Spin1 at 0 selects spinner 1, sets Spin1 to
		// 1 and leaves 20000.
		if (PlayerPrefs.GetInt ("buget") >= 80000) {
			
			PlayerPrefs.SetInt ("spinner", 1);
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			PlayerPrefs.Save ();
			
			
			if (PlayerPrefs.GetInt ("Spin1") == 0) {
				PlayerPrefs.SetInt ("Spin1" , 1);
				
				
				
				
				PlayerPrefs.Save ();
				// The price is taken from the static SpinnerSelection.cashamount, not from the
				// value just read, and that total is written back. The stored budget therefore
				// becomes cashamount minus the price, whatever buget held.
				SpinnerSelection.cashamount -= 80000;
				

				PlayerPrefs.SetInt ("buget", SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		} else {
			NotEnoughCash.SetActive (true);
			Handheld.Vibrate ();
			
			// Hides the warning again after 0.2 seconds through notEnoughoff.
			Invoke ("notEnoughoff", 0.2f);
		}
		
	}



	
	public void spinner2()
	{
		// Costs 90000. The print below runs on both the buy path and the refused path.
		if (PlayerPrefs.GetInt ("buget") >= 90000) {
			PlayerPrefs.SetInt ("spinner",2);
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			PlayerPrefs.Save ();

			if (PlayerPrefs.GetInt ("Spin2") == 0) {
				PlayerPrefs.SetInt ("Spin2" , 1);
			
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 90000;
				PlayerPrefs.SetInt ("buget", SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}

		print ("spinner2");
		
	}
	
	public void spinner3()
	{
	
		// Costs 120000.
		if (PlayerPrefs.GetInt ("buget") >= 120000) {
			PlayerPrefs.SetInt ("spinner" , 3);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt ("Spin3") == 0) {
				PlayerPrefs.SetInt ("Spin3" , 1);
	
				
				PlayerPrefs.Save();
				SpinnerSelection.cashamount -= 120000;
				PlayerPrefs.SetInt ("buget", SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
				
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner4()
	{
	
		// Costs 130000.
		if (PlayerPrefs.GetInt ("buget") >= 130000) {
			PlayerPrefs.SetInt ("spinner" , 4);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt ("Spin4") == 0) {
				PlayerPrefs.SetInt ("Spin4" , 1);
				
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 130000;
				
				
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner5()
	{
	
		// Costs 160000.
		if (PlayerPrefs.GetInt ("buget") >= 160000) {
			PlayerPrefs.SetInt ("spinner" , 5);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin5") == 0) {
				PlayerPrefs.SetInt ("Spin5" , 1);
	
				PlayerPrefs.Save ();
				
				SpinnerSelection.cashamount -=  160000;
				
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			// The warning stays up for 0.5 seconds here and in spinner10, and for 0.2 seconds in
			// the other spinner methods.
			Invoke ("notEnoughoff" , 0.5f);
			
		}
		
	}
	
	public void spinner6()
	{
	
		// Costs 150000.
		if (PlayerPrefs.GetInt("buget") >= 150000) {
			PlayerPrefs.SetInt ("spinner" , 6);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if ( PlayerPrefs.GetInt("Spin6") == 0) {
				
				PlayerPrefs.SetInt ("Spin6" , 1);
				
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 150000;
	
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner7()
	{
	
		// Costs 20000.
		if (PlayerPrefs.GetInt("buget") >= 20000) {
			PlayerPrefs.SetInt ("spinner" , 7);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin7") == 0) {
				PlayerPrefs.SetInt ("Spin7" , 1);
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 20000;
				
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner8()
	{
	
		// Costs 30000.
		if (PlayerPrefs.GetInt ("buget") >= 30000) {
			PlayerPrefs.SetInt ("spinner" , 8);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin8") == 0) {
				
				
				PlayerPrefs.SetInt ("Spin8" , 1);
				
				
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 30000;
	
				
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner9()
	{
	
		// Costs 40000.
		if (PlayerPrefs.GetInt ("buget") >= 40000) {
			PlayerPrefs.SetInt ("spinner" , 9);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin9") == 0) {
				PlayerPrefs.SetInt ("Spin9" , 1);
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 40000;
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
				
				
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner10()
	{
	
		// Costs 15000.
		if (PlayerPrefs.GetInt ("buget") >= 15000) {
			PlayerPrefs.SetInt ("spinner" , 10);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin10") == 0) {
				PlayerPrefs.SetInt ("Spin10" , 1);
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 15000;
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.5f);
		}
		
	}
	
	public void spinner11()
	{
	
		// Costs 45000.
		if (PlayerPrefs.GetInt("buget") >= 45000) {
			PlayerPrefs.SetInt ("spinner" , 11);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin11") == 0) {
				PlayerPrefs.SetInt ("Spin11" , 1);
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 45000;
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner12()
	{
	
		// Costs 10000. The print marks a first-time purchase.
		if (PlayerPrefs.GetInt("buget") >= 10000) {
			PlayerPrefs.SetInt ("spinner" , 12);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin12") == 0) {
				print ("buy");
				PlayerPrefs.SetInt ("Spin12" , 1);
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 10000;
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner13()
	{
	
		// Costs 60000.
		if (PlayerPrefs.GetInt("buget") >= 60000) {
			PlayerPrefs.SetInt ("spinner" , 13);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin13") == 0) {
				PlayerPrefs.SetInt ("Spin13" , 1);
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 60000;
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	
	public void spinner14()
	{
	
		// Costs 100000.
		if (PlayerPrefs.GetInt("buget") >= 100000) {
			
			PlayerPrefs.SetInt ("spinner" , 14);
			PlayerPrefs.Save ();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			if (PlayerPrefs.GetInt("Spin14") == 0) {
				PlayerPrefs.SetInt ("Spin14" , 1);
				PlayerPrefs.Save ();
				SpinnerSelection.cashamount -= 100000;
				PlayerPrefs.SetInt ("buget" , SpinnerSelection.cashamount);
				PlayerPrefs.Save ();
			}
			PlayerPrefs.Save ();
		}else
		{
			NotEnoughCash.SetActive(true);
			Handheld.Vibrate();
			
			Invoke ("notEnoughoff" ,0.2f);
		}
		
	}
	

	void notEnoughoff()
	{
		NotEnoughCash.SetActive (false);
	}
	public void mute()
    {
		// Turns sound on: both keys are set to "True", which Update then keeps in force. There is
		// no Save here, because Update calls PlayerPrefs.Save on the next frame.
		soundbuttonoff.SetActive(true);
		soundbutton.SetActive(false);
		PlayerPrefs.SetString("MusicOn","True");
		PlayerPrefs.SetString("SoundOn", "True");
		AudioListener.volume = 1;

			// The click plays after the volume is raised to 1, so it can be heard.
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 6f );

    }
	public void muteoff()
	{
		// Turns sound off. The click is played before the volume drops to 0.
		soundbuttonoff.SetActive(false);
		soundbutton.SetActive(true);
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 6f );

		PlayerPrefs.SetString("MusicOn","False");
		PlayerPrefs.SetString("SoundOn","False");
		
		AudioListener.volume = 0;
	
	}
	
	
	//for Pause panel
	public void Pausepanel()
	{
			pausepanel.SetActive (true);
			pausebutton.SetActive (false);
			// RotateWheel.gameover is set while paused and cleared again by resume.
			RotateWheel.gameover = true;
			Time.timeScale = 0f;
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			AdsManager.Instance.nativeaddmedium();
			AdsManager.Instance.ShowUnityAddAndHeyzapp();
	}
	public void pp()
	{
		// A lighter pause that only shows the panel and freezes time; the pause button and
		// RotateWheel.gameover are left unchanged.
		pausepanel.SetActive (true);
		Time.timeScale = 0f;
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
		
	}
	
	public void resume()
	{
			// Undoes Pausepanel: hides the panel, clears gameover, restores time to 1 and removes
			// the medium native ad.
			pausepanel.SetActive (false);
			pausebutton.SetActive (true);
			soundative = false;
			RotateWheel.gameover = false;
			Time.timeScale = 1;
			AdsManager.Instance.Nativeamediumdestroy();
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	public void Restart ()
	{
		// Reloads the current scene. timeScale is reset because it carries across the reload.
		Application.LoadLevel(Application.loadedLevel);
		AdsManager.Instance.Nativeamediumdestroy();
		Time.timeScale = 1;
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	
		
	
	//for game over panel
	
	public void gameover()
	{
		// Shows the game-over panel and stops time at 0.
		gameoverpanel.SetActive (true);
		Time.timeScale = 0f;
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	public void Playbutton()
	{
			hide=true;
			AdsManager.Instance.Nativeamediumdestroy();
			menupanel.SetActive(false);
			loadingscreen.SetActive(true);
			// timeScale must be 1 before the Invoke, because back leaves it at 0 and Invoke delays
			// run on scaled time; at 0, loading would never fire.
			Time.timeScale = 1;
			Invoke("loading" , 3);
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
			AdsManager.Instance.ShowInterstitial();
	}

	public void loading()
	{
		// Called about three seconds after Playbutton. It hides the loading screen and starts the
		// round with a 30-second TimeClass timer.
		hide = true;
		loadingscreen.SetActive (false);

		Time.timeScale = 1; 
		pausebool = false;
		TimeClass.myTimer = 30;
		RotateWheel.gameover = false;
		spinners.SetActive (true);
		menupanel.SetActive (false);
		scorepanel.SetActive (true);
		GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);




	}

	//for actiions
	//share button


	public void sharebutton()
	{
		// Passes a title and a store listing link to SocialNetworks.ShareURL.
		SocialNetworks.ShareURL("Real Fidget Spinner", "https://play.google.com/store/apps/details?id=com.real.fidget.spinner");
	}
	
	//More game button
	
	public void morebutton()
	{
		
		Application.OpenURL("https://games.example/more");
		
		GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
	}
	
	public void trybutton()
	{
	
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.boat.shooting.battle");
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	
	public void trybutton2()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.crazy.hill.climb.bike");
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
		
	}
	//facebook page
	public void likus()
	{
		
		Application.OpenURL("https://games.example/page");
		GetComponent<AudioSource> ().PlayOneShot (buttonclick, 5f);
	}

	
	//for more games
	
	public void MOREGAMES()
	{
			// Swaps the main menu for the more-games panel.
			menupanel.SetActive (false);
			moreppanel.SetActive (true);
			
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	
	public void tryGAMES ()
	{
			// Shows the try-games panel and hides both the menu and more-games panels; the first
			// Escape branch in Update also leads here.
			menupanel.SetActive (false);
			moreppanel.SetActive(false);
			trygames.SetActive(true);
			
			GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	
	
	//back 
	
	public void back()
	{
		// Returns to the main menu: every gameplay overlay is hidden and pausebool and hide are
		// reset, so storebox, menuback and Escape treat the state as "menu, no round started".
		AdsManager.Instance.nativeaddmedium();
		button.SetActive(true);
		
		spinners.SetActive(false);

		menupanel.SetActive (true);
		moreppanel.SetActive (false);
		scorepanel.SetActive (false);
		pausepanel.SetActive (false);
		trygames.SetActive(false);
		gameoverpanel.SetActive (false);
		pausebool = true;
		hide = false;
		
		
		
		// Time stays frozen while the menu is shown; Playbutton or menuback sets it back to 1.
		Time.timeScale = 0f;
		
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	
	public void menuplay()
	{
		// Reloads the current scene; Start then runs again and hides every overlay.
		Application.LoadLevel (Application.loadedLevel);
		
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	
	
	//exit game
	
	public void exitgame()
	{
		
		
		// Asks the application to quit.
		Application.Quit();
		
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}
	
	
	//replay button
	
	public void replay()
	{
		
		pausebutton.SetActive (true);
		spinsound.enabled = true;
		
		
		button.SetActive (true);
		
		
		// Resets the shared round state: TimeClass.stop off, timer back to 30 and TimeClass.start
		// on.
		TimeClass.stop = false;
			TimeClass.myTimer = 30;
			spinsound.enabled = true;
			Time.timeScale = 1;
			scorepanel.SetActive (true);
			gameoverpanel.SetActive (false);
			spinsound.playOnAwake = true;
		
		
		endbuttonbool = false;






		
		TimeClass.start = true;


		// starttime is set false, so the pause button turned on here is hidden again by Update
		// until RotateWheel sets starttime back to true.
		RotateWheel.starttime = false;
		RotateWheel.Speed = 0;
		pausebutton.SetActive(true);
			soundative = false;
		RotateWheel.gameover = false;
        Time.timeScale = 1;
		AdsManager.Instance.Nativeamediumdestroy();
		// Clears RotateWheel.scoresavebool and removes the medium native ad before the new round.
		RotateWheel.scoresavebool = false;
		GetComponent<AudioSource>().PlayOneShot(buttonclick , 5f );
	}

	void OnGUI()
	{


	}


	}
