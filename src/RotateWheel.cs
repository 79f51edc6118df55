using UnityEngine;

/// <summary>
/// The wheel that holds the spinners. A finger drag during a round spins it at a random speed that
/// drops by one every frame; the first spin starts the countdown. When time is up the round's score
/// goes into the saved cash and the game-over panel opens.
/// </summary>
public class RotateWheel : MonoBehaviour {

	/// <summary>
	/// Static, so menu, TimeClass, Score and settings can read and set them; they survive scene loads.
	/// </summary>
	public static float Speed;
	public static bool starttime;
	public static bool gameover;
	public static bool scoresavebool;

	public float MinSpeed;
	public float MaxSpeed;
	public menu menuscript;

	void Awake()
	{
		// Static, so it outlives scene loads; zeroed here per scene.
		Speed = 0;
		starttime = false;
		scoresavebool = false;
	}

	// Update is called once per frame
	void Update () {

		if (Speed <= 0)
		{
			Speed = 0;
		}
		else
		{
			transform.Rotate (Vector3.back * Time.deltaTime * Speed);
			Speed--;
		}

		foreach (Touch t in Input.touches)
		{
			// The first spin starts the countdown and shows the pause button.
			if (t.phase == TouchPhase.Moved && gameover == false && TimeClass.touchsense == true)
			{
				Speed = Random.Range (MinSpeed, MaxSpeed);
				starttime = true;
			}
		}

		// Time is up: the score goes into the cash once, and the round is over.
		if (TimeClass.stop == true && scoresavebool == false)
		{
			SpinnerSelection.cashamount += Score.scorecount;
			PlayerPrefs.SetInt ("buget", SpinnerSelection.cashamount);
			PlayerPrefs.Save ();
			scoresavebool = true;
			gameover = true;
			menuscript.gameover ();
		}
	}
}
