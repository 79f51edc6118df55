/*
 * Checks the countdown display and timing, level queuing at time up, scoring through the sensor,
 * and how the wheel's speed runs down, each from a freshly started game.
 */
using UnityEngine;
using Xunit;

/// <summary>The countdown, the score and the wheel that a round rests on.</summary>
public class RoundRules
{
	[Fact]
	public void The_countdown_shows_its_seconds_as_two_digits ()
	{
		Play.Start ();
		// 7.5 minus one 0.02 s step is 7.48, shown as two digits: "07".
		TimeClass.myTimer = 7.5f;
		Program.Wait (0.02f);
		Assert.Equal ("07", Play.Text ("Time"));
	}

	[Fact]
	public void The_countdown_waits_on_the_menu_even_after_back_and_play ()
	{
		menu game = Play.Round ();
		Play.Spin ();
		game.back ();
		Assert.True (Play.Shown ("MenuPanel"));
		float timer = TimeClass.myTimer;
		game.Playbutton ();
		Program.Wait (2);
		// During the 3 s of loading after Playbutton the countdown stays frozen; it runs again
		// once the spinners show.
		Assert.Equal (timer, TimeClass.myTimer);
		Program.Wait (1.5f);
		Assert.True (Play.Shown ("Spinners"));
		Assert.True (TimeClass.myTimer < 30);
	}

	[Fact]
	public void Time_up_in_levels_1_to_19_queues_the_next_level ()
	{
		// Scenes 1 to 19 queue the next level by name at time up, so scene 9 stores "level10";
		// scenes 0 and 20 leave LevelToLoad empty.
		for (int scene = 0; scene <= 20; scene++) {
			Play.Start (scene: scene);
			TimeClass.myTimer = 0;
			Program.Wait (0.02f);
			Assert.Equal (scene >= 1 && scene <= 19 ? "level" + (scene + 1) : "", PlayerPrefs.GetString ("LevelToLoad"));
		}
	}

	[Fact]
	public void AdScene_loads_half_a_second_after_the_game_over_panel_is_left ()
	{
		menu game = Play.Round (scene: 9);
		Play.Spin ();
		Program.Wait (31);
		Assert.True (Play.Shown ("GameOverPanel"));
		Assert.Equal ("level10", PlayerPrefs.GetString ("LevelToLoad"));
		Program.Wait (1);
		// The queued level is not loaded while the game-over panel shows; scene 21 loads only 0.5
		// s after replay.
		Assert.Equal (9, Application.loadedLevel);
		game.replay ();
		Program.Wait (0.5f);
		Assert.Equal (21, Application.loadedLevel);
	}

	[Fact]
	public void Only_spinners_score_and_the_shown_best_follows_a_new_one_after_the_round ()
	{
		Play.Start ();
		PlayerPrefs.SetInt ("HighScore", 500);
		PlayerPrefs.Save ();
		Play.Launch ().Playbutton ();
		Program.Wait (3);
		GameObject sensor = GameScene.Find ("ScoreSensor");
		// A collider that is not a spinner scores nothing.
		Engine.Send (sensor, "OnTriggerEnter", Play.Script<Collider> ("Magnet"));
		Assert.Equal (0, Score.scorecount);
		for (int i = 0; i < 6; i++)
			Engine.Send (sensor, "OnTriggerEnter", Play.Script<Collider> ("Spinner3"));
		Program.Wait (0.02f);
		Assert.Equal ("600", Play.Text ("Score"));
		Assert.Equal (600, PlayerPrefs.GetInt ("HighScore"));
		// Six spinner hits make 600, which is saved at once as HighScore, but Best keeps showing
		// 500 until the round ends.
		Assert.Equal ("500", Play.Text ("Best"));

		TimeClass.myTimer = 0;
		Program.Wait (0.04f);
		Assert.Equal ("600", Play.Text ("Best"));
		Play.Script<menu> ("Menu").replay ();
		// After replay a single hit scores 100, below 600, so HighScore is left alone.
		Engine.Send (sensor, "OnTriggerEnter", Play.Script<Collider> ("Spinner3"));
		Program.Wait (0.02f);
		Assert.Equal (600, PlayerPrefs.GetInt ("HighScore"));
	}

	[Fact]
	public void No_spin_while_paused_or_after_the_round_and_the_cash_is_added_once ()
	{
		menu game = Play.Round (cash: 50);
		game.Pausepanel ();
		Play.Spin ();
		Assert.Equal (0, RotateWheel.Speed);
		Assert.False (RotateWheel.starttime);
		game.resume ();
		// One spinner hit scores 100 on top of 50 saved; a full second after time up buget is 150,
		// so the cash was added only once.
		Engine.Send (GameScene.Find ("ScoreSensor"), "OnTriggerEnter", Play.Script<Collider> ("Spinner0"));
		TimeClass.myTimer = 0;
		Program.Wait (1);
		Assert.Equal (150, PlayerPrefs.GetInt ("buget"));
		Assert.True (RotateWheel.gameover);
		Play.Spin ();
		Assert.Equal (0, RotateWheel.Speed);
	}

	[Fact]
	public void The_wheel_slows_by_one_a_frame_and_stops_at_zero ()
	{
		Play.Round ();
		// From 2.5, three steps give -0.5; the next step puts the speed at 0 and leaves the angle
		// untouched.
		RotateWheel.Speed = 2.5f;
		Transform wheel = GameScene.Find ("Spinners").transform;
		Program.Wait (0.06f);
		Assert.Equal (-0.5f, RotateWheel.Speed);
		float z = wheel.eulerAngles.z;
		Program.Wait (0.02f);
		Assert.Equal (0, RotateWheel.Speed);
		Assert.Equal (z, wheel.eulerAngles.z);
	}
}
