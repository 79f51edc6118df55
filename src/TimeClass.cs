/*
 * Runs a shared 30-second countdown, shows its seconds in a UI text, and at zero stores the next
 * level name in PlayerPrefs and loads an intermediate scene. The timer and its flags are static,
 * so all instances and other classes see one value, and Start resets them. Update counts down only
 * while RotateWheel.starttime is true and menu.pausebool is false. At zero it clamps the timer,
 * sets stop, clears touchsense and calls fail once, and fail schedules nextlevel half a second
 * later.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeClass : MonoBehaviour
{

    public string textTime;
    public GUISkin guiskin;
    /// <summary>
    /// Seconds left; static, so it is shared and set back to 30 by Start.
    /// </summary>
    public static float myTimer;
    public static bool start = true;
    public static bool touchsense = true;
    int minutes;
    int seconds;
    int fraction;
    public bool gameover = true;
    /// <summary>
    /// Lets fail run on only the first frame the timer is at zero; nothing here sets it back to
    /// true.
    /// </summary>
    public bool levelfailbool = true;
    public Text time;
    public static bool stop;
    void Start()
    {
        start = true;
        myTimer = 30;
        touchsense = true;
        stop = false;
    }

    void Update()
    {
        // Runs on every frame once the timer is at zero; the clamp and flags repeat, but fail is
        // guarded below.
        if (myTimer <= 0)
        {
            touchsense = false;
            if (start)
            {
                start = false;
            }
            myTimer = 0;
            stop = true;
            print("stop" + stop);

            if (levelfailbool)
            {
                fail();
                levelfailbool = false;
            }
        }

        if (RotateWheel.starttime == true && menu.pausebool == false)
        {
            myTimer -= Time.deltaTime;
        }

        // Splits the timer into whole minutes, seconds and hundredths, e.g. 75.42 gives 1, 15 and
        // 42.
        minutes = ((int)myTimer) / 60;
        seconds = ((int)myTimer) % 60;
        fraction = ((int)(myTimer * 100)) % 100;

    }

    /// <summary>
    /// Shows the remaining seconds of the countdown.
    /// </summary>
    public void OnGUI()
    {
        // The format prints only argument 1, the seconds, padded to two digits, so 7 seconds
        // appears as 07.
        textTime = string.Format("{1:00}", minutes, seconds, fraction);
        time.text = textTime;
    }

    void reset()
    {
        // Sets the shared countdown to 16 seconds.
        myTimer = 16;

    }

    public void delay()
	{
		// Cancels any pending Invoke of delay on this component.
		CancelInvoke ("delay");
	
	}

	public void fail()
	{
        // Marks the game as over; this flag only ever goes from true to false here.
        if (gameover == true)
        {
            gameover = false;

        }

        // Level 1
        if (Application.loadedLevel == 1)
        {
            // Each branch maps the current build index n to the name level(n+1), stores it under
            // LevelToLoad and schedules nextlevel 0.5 seconds later, e.g. index 3 stores level4.
            PlayerPrefs.SetString("LevelToLoad", "level2");
            Invoke("nextlevel", 0.5f);
            // Save writes PlayerPrefs to disk right away instead of waiting for the application to
            // quit.
            PlayerPrefs.Save();
        }

        // Level 2
        if (Application.loadedLevel == 2)
        {
            // The level 1 check is a separate if, but only one index can match, so at most one
            // branch runs.
            PlayerPrefs.SetString("LevelToLoad", "level3");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();

        }
        // Level 3
        else if (Application.loadedLevel == 3)
        {
            PlayerPrefs.SetString("LevelToLoad", "level4");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }
        // Level 4
        else if (Application.loadedLevel == 4)
        {
            PlayerPrefs.SetString("LevelToLoad", "level5");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        // Level 5
        else if (Application.loadedLevel == 5)
        {
            PlayerPrefs.SetString("LevelToLoad", "level6");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }



        // Level 6
        else if (Application.loadedLevel == 6)
        {
            PlayerPrefs.SetString("LevelToLoad", "level7");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }



        // Level 7
        else if (Application.loadedLevel == 7)
        {
            PlayerPrefs.SetString("LevelToLoad", "level8");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        // Level 8

        else if (Application.loadedLevel == 8)
        {
            PlayerPrefs.SetString("LevelToLoad", "level9");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }



        // Level 9

        else if (Application.loadedLevel == 9)
        {
            PlayerPrefs.SetString("LevelToLoad", "level10");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        // Level 10

        else if (Application.loadedLevel == 10)
        {
            PlayerPrefs.SetString("LevelToLoad", "level11");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        // Level 11

        else if (Application.loadedLevel == 11)
        {
            PlayerPrefs.SetString("LevelToLoad", "level12");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }


        //Level 12
        else if (Application.loadedLevel == 12)
        {
            PlayerPrefs.SetString("LevelToLoad", "level13");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        //Level 13 
        else if (Application.loadedLevel == 13)
        {
            PlayerPrefs.SetString("LevelToLoad", "level14");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        //Level 14
        else if (Application.loadedLevel == 14)
        {
            PlayerPrefs.SetString("LevelToLoad", "level15");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        //Level 15
        else if (Application.loadedLevel == 15)
        {
            PlayerPrefs.SetString("LevelToLoad", "level16");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        //Level 16
        else if (Application.loadedLevel == 16)
        {
            PlayerPrefs.SetString("LevelToLoad", "level17");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        //Level 17

        else if (Application.loadedLevel == 17)
        {
            PlayerPrefs.SetString("LevelToLoad", "level18");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        //Level 18

        else if (Application.loadedLevel == 18)
        {
            PlayerPrefs.SetString("LevelToLoad", "level19");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

        //Level 19

        else if (Application.loadedLevel == 19)
        {
            // For a build index outside 1 to 19 nothing is stored and no scene load is scheduled.
            PlayerPrefs.SetString("LevelToLoad", "level20");
            Invoke("nextlevel", 0.5f);
            PlayerPrefs.Save();
        }

       
        
        // Cancels any pending Invoke of fail on this component.
        CancelInvoke("fail");

    }

    /// <summary>
    /// Next Level
    /// </summary>
    public void nextlevel()
    {
        // Loads the scene named AdScene; the level name chosen in fail stays in PlayerPrefs under
        // LevelToLoad.
        Application.LoadLevel("AdScene");
        // Clears any nextlevel calls still pending.
        CancelInvoke("nextlevel");

    }

   

}
