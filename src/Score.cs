/*
 * Keeps a round score in a static counter, adds 100 whenever this object's trigger meets an object
 * tagged spinner, and each frame shows the score, the stored budget and the high score in UI text,
 * saving any new best to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {
	public static int scorecount;
	public int highScore;
	public Text score;
  


	private int count;
	public Text BestScore;
	private int coin;
	public Text coincounter ;


	private const string highScoreKey = "HighScore";
	public static int cashamount;
	public static int coinamount;
	public static int savecash;
	public static int savecoin;
	public static int LevelCounter;

	void Awake()
	{
		scorecount = 0;
	}

	// Use this for initialization
	void Start () {
		scorecount = 0;
		highScore = PlayerPrefs.GetInt (highScoreKey, 0);
	}

	// Update is called once per frame
	void Update () {
		if (RotateWheel.scoresavebool==true) {
			// The cached high score is reloaded only while this flag is set, so a best saved
			// further down stays off the label until then.
			highScore = PlayerPrefs.GetInt (highScoreKey);
			scorecount = 0;
		}

		score.text = ""+scorecount;
		coincounter.text = ""+PlayerPrefs.GetInt ("buget");
		PlayerPrefs.SetInt ("BestScore",count);

	
		if (scorecount > highScore) {
			PlayerPrefs.SetInt (highScoreKey, scorecount);
			PlayerPrefs.Save ();

		}
		
		BestScore.text =""+highScore;
		if ( TimeClass.touchsense==false) {
			TimeClass.touchsense = true;
		}
	}


	public void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "spinner") {
			scorecount = scorecount + 100;
			print ("count1");
		} 
	}

	void setbest()
	{
		BestScore.text = "HighScore"+highScore;
	}
}
