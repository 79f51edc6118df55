using UnityEngine;
using StartApp;//The required library for StartApp

public class StartAppBackPlugin : MonoBehaviour
{
    void Start()
    {
        // Loaded at start so an exit ad is ready when Back is pressed.
        StartAppWrapper.loadAd ();                //Caching an exit ad
    }

    void Update ()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            // The app quits only when onBackPressed returns false.
            if (!StartAppWrapper.onBackPressed(gameObject.name)){
                exit();

            }
        }
    }
	
	void exit ()
	{
		Application.Quit ();
	}
}
