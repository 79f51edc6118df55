/*
 * Drives the whole game through the Play helpers, one xUnit fact per feature. Each test launches
 * the scene and presses buttons by calling menu and settings methods directly. It feeds drags,
 * keys and engine messages through Program and Engine, then lets game time pass with Program.Wait.
 * Finally it checks which objects are shown, what the Text components read and what PlayerPrefs
 * holds. Every Play.Start gets a fresh prefs file, while Play.Launch rereads the same file to
 * stand for a later run. Static fields such as RotateWheel.Speed, TimeClass.myTimer and
 * Score.scorecount are read straight off their types.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>One test for each thing the game does, played through the scene as the example lays it out.</summary>
public class GameTests
{
	[Fact]
	public void Start_opens_the_main_menu_with_its_ads_and_cash_from_buget ()
	{
		// A Start with no cash argument is a first launch, so no budget has been saved yet.
		Play.Start ();
		Assert.True (Play.Shown ("MenuPanel"));
		// Every other panel, the store, the wheel and the pause button must start hidden; the name
		// is passed as the failure message so a failing pass of the loop says which object was
		// visible.
		foreach (string hidden in new[] { "Store", "NotEnoughCash", "PausePanel", "GameOverPanel", "ScorePanel", "MorePanel", "TryGames", "LoadingScreen", "SettingBox", "Spinners", "PauseButton" })
			Assert.False (Play.Shown (hidden), hidden);
		Assert.True (AdsManager.Instance.nativeShowing);
		// On a first launch cash is zeroed both in the static SpinnerSelection.cashamount and in
		// the saved "buget" key; the -1 default shows the key was written rather than merely
		// absent.
		Assert.Equal (0, SpinnerSelection.cashamount);
		Assert.Equal (0, PlayerPrefs.GetInt ("buget", -1));
		// The first Escape on the menu prints the exit ad but must not quit; the quit only comes
		// with a second press, as the Escape test further down checks.
		Assert.Contains ("ad: exit ad", Play.Output (() => Program.Key (KeyCode.Escape)));
		Assert.False (Engine.quit);
	}

	[Fact]
	public void Play_shows_the_loading_screen_and_an_interstitial_then_the_round_3_s_later ()
	{
		menu game = Play.Start ();
		// Pressing play shows the loading screen and an interstitial ad at once.
		game.Playbutton ();
		Assert.True (Play.Shown ("LoadingScreen"));
		Assert.Equal ("interstitial", AdsManager.Instance.lastShown);
		// 2.9 s is just short of the 3 s delay, so the loading screen must still be up; the next
		// 0.1 s crosses it.
		Program.Wait (2.9f);
		Assert.True (Play.Shown ("LoadingScreen"));
		Program.Wait (0.1f);
		Assert.False (Play.Shown ("LoadingScreen"));
		Assert.True (Play.Shown ("Spinners"));
		Assert.True (Play.Shown ("ScorePanel"));
		// The countdown shows its full 30 and does not move until the first spin.
		Assert.Equal ("30", Play.Text ("Time"));
	}

	[Fact]
	public void A_drag_spins_the_wheel_at_a_drawn_speed_that_runs_down_and_shows_the_pause_button ()
	{
		Play.Round ();
		Assert.False (Play.Shown ("PauseButton"));
		// Play.Spin is a fixed drag from (300, 200) to (500, 260).
		Play.Spin ();
		float speed = RotateWheel.Speed;
		// The drawn start speed must fall between 499 and 1499.
		Assert.InRange (speed, 499, 1499);
		Assert.True (RotateWheel.starttime);
		Assert.True (Play.Shown ("PauseButton"));
		Program.Wait (0.02f);
		// One 0.02 s wait slows the wheel by exactly 1, so a start speed of 800 becomes 799, and
		// that step has already turned the wheel off 0 degrees.
		Assert.Equal (speed - 1, RotateWheel.Speed);
		Assert.NotEqual (0, GameScene.Find ("Spinners").transform.eulerAngles.z);
	}

	[Fact]
	public void The_countdown_starts_with_the_first_spin_and_stops_at_00 ()
	{
		Play.Round ();
		// A full second before any spin still leaves "30".
		Program.Wait (1);
		Assert.Equal ("30", Play.Text ("Time"));
		Play.Spin ();
		Program.Wait (0.5f);
		// The display drops the fraction: 29.5 seconds left reads "29".
		Assert.Equal ("29", Play.Text ("Time"));
		// Far more than the remaining time, so the display must end at "00" with TimeClass.stop
		// raised.
		Program.Wait (30);
		Assert.Equal ("00", Play.Text ("Time"));
		Assert.True (TimeClass.stop);
	}

	[Fact]
	public void Arms_passing_the_sensor_score_100_each_and_a_new_best_is_saved ()
	{
		// A later launch with 700 saved, which the Coins text must still show during the round.
		Play.Round (cash: 700);
		Play.Spin ();
		Program.Wait (2);
		int score = Score.scorecount;
		// Each arm crossing adds 100, so the score is a multiple of 100; the test also expects at
		// least seven crossings in 2 s of spinning.
		Assert.True (score >= 700 && score % 100 == 0, "score " + score);
		Assert.Equal ("" + score, Play.Text ("Score"));
		Assert.Equal ("700", Play.Text ("Coins"));
		// A new best is written to HighScore while the round is still running.
		Assert.Equal (score, PlayerPrefs.GetInt ("HighScore"));
	}

	[Fact]
	public void At_time_up_the_score_goes_into_cash_the_best_shows_and_replay_starts_a_new_round ()
	{
		menu game = Play.Round (cash: 1000);
		Play.Spin ();
		// 31 s covers the whole 30 s countdown after the spin.
		Program.Wait (31);
		int score = PlayerPrefs.GetInt ("HighScore");
		Assert.True (score > 0);
		// Time up adds the score to the saved cash: with 1000 saved and a score of 1200, buget
		// becomes 2200.
		Assert.Equal (1000 + score, PlayerPrefs.GetInt ("buget"));
		Assert.Equal ("" + score, Play.Text ("Best"));
		// The round's score is reset to 0, and time stays frozen while the game-over panel shows.
		Assert.Equal ("0", Play.Text ("Score"));
		Assert.True (Play.Shown ("GameOverPanel"));
		Assert.Equal (0, Time.timeScale);

		// After replay, one 0.02 s step is enough to hide the panel and refill the countdown to
		// 30.
		game.replay ();
		Program.Wait (0.02f);
		Assert.False (Play.Shown ("GameOverPanel"));
		Assert.Equal ("30", Play.Text ("Time"));
		// Replay gives a working round: the wheel spins again and the countdown runs.
		Play.Spin ();
		Assert.True (RotateWheel.Speed > 0);
		Program.Wait (1);
		Assert.Equal ("28", Play.Text ("Time"));
	}

	[Fact]
	public void Pause_freezes_the_round_and_resume_goes_on ()
	{
		menu game = Play.Round ();
		Play.Spin ();
		// Pausing shows a video ad, with the native ad showing as well.
		game.Pausepanel ();
		Program.Wait (0.02f);
		Assert.True (Play.Shown ("PausePanel"));
		Assert.Equal ("video", AdsManager.Instance.lastShown);
		Assert.True (AdsManager.Instance.nativeShowing);
		float timer = TimeClass.myTimer, turned = GameScene.Find ("Spinners").transform.eulerAngles.z;
		// Two seconds of waiting must change neither the countdown nor the wheel's angle.
		Program.Wait (2);
		Assert.Equal (timer, TimeClass.myTimer);
		Assert.Equal (turned, GameScene.Find ("Spinners").transform.eulerAngles.z);

		game.resume ();
		Program.Wait (1);
		Assert.False (Play.Shown ("PausePanel"));
		// After resume the countdown runs again, below the value it was frozen at.
		Assert.True (TimeClass.myTimer < timer);
	}

	[Fact]
	public void The_store_selects_a_spinner_charging_only_the_first_time ()
	{
		// 170000 in cash: spinner1 costs 80000, leaving 90000, which is too little for spinner3.
		menu game = Play.Start (cash: 170000);
		game.storebox ();
		Assert.True (Play.Shown ("Store"));
		Assert.False (Play.Shown ("MenuPanel"));
		game.spinner1 ();
		// A second press on the spinner already bought only reselects it; buget must show a single
		// charge.
		game.spinner1 ();
		Program.Wait (0.02f);
		Assert.Equal (90000, PlayerPrefs.GetInt ("buget"));
		// Selected1 takes the place of Buy1, and Buy0 shows because spinner 0 is no longer the
		// selected one.
		Assert.True (Play.Shown ("Selected1"));
		Assert.False (Play.Shown ("Buy1"));
		Assert.True (Play.Shown ("Buy0"));
		// A refused purchase prints "vibrate" and raises the NotEnoughCash notice.
		Assert.Contains ("vibrate", Play.Output (() => game.spinner3 ()));
		Assert.True (Play.Shown ("NotEnoughCash"));

		game.menuback ();
		Assert.False (Play.Shown ("Store"));
		Assert.True (Play.Shown ("MenuPanel"));
		// Back on the menu, Escape behaves as on a fresh start and shows TryGames.
		Program.Key (KeyCode.Escape);
		Assert.True (Play.Shown ("TryGames"));
	}

	[Fact]
	public void Muting_silences_and_is_kept_on_the_next_start ()
	{
		// muteoff sets the volume to 0, and as these names stand, SoundOn is the object visible
		// while muted.
		Play.Start ().muteoff ();
		Program.Wait (0.02f);
		Assert.Equal (0, AudioListener.volume);
		Assert.True (Play.Shown ("SoundOn"));
		Assert.False (Play.Shown ("SoundOff"));

		// Launch rereads the same prefs file, so the muted state must carry into the next run;
		// mute then restores volume 1.
		menu game = Play.Launch ();
		Assert.Equal (0, AudioListener.volume);
		game.mute ();
		Program.Wait (0.02f);
		Assert.Equal (1, AudioListener.volume);
		Assert.True (Play.Shown ("SoundOff"));
	}

	[Fact]
	public void Settings_freeze_the_spin_and_the_chosen_background_is_kept ()
	{
		Play.Round ();
		// The settings script sits on the Menu object.
		settings box = Play.Script<settings> ("Menu");
		box.settingdailog ();
		Assert.True (Play.Shown ("SettingBox"));
		// While the settings box is open, a drag must not spin the wheel.
		Play.Spin ();
		Assert.Equal (0, RotateWheel.Speed);
		box.button3 ();
		Program.Wait (0.02f);
		// Choosing background 3 shows it with its check mark and hides background 1 along with its
		// own mark.
		Assert.True (Play.Shown ("Background3") && Play.Shown ("Check3"));
		Assert.False (Play.Shown ("Background1") || Play.Shown ("Check1"));
		box.settingclose ();
		// Closing the box must restore normal time.
		Assert.Equal (1, Time.timeScale);
		Assert.False (Play.Shown ("SettingBox"));

		// The chosen background is read back on the next launch.
		Play.Launch ();
		Assert.True (Play.Shown ("Background3"));
		Assert.False (Play.Shown ("Background1"));
	}

	[Fact]
	public void Links_share_and_open_their_pages_and_the_game_panels_show ()
	{
		menu game = Play.Start ();
		// Each of the five calls prints exactly one line, all captured through Play.Output.
		string printed = Play.Output (() => {
			game.sharebutton ();
			game.morebutton ();
			game.trybutton ();
			game.trybutton2 ();
			game.likus ();
		});
		// TrimEntries drops stray carriage returns so the patterns see bare lines.
		string[] lines = printed.Split (new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		Assert.Equal (5, lines.Length);
		// The first line is the share text with a link; the other four open four distinct pages.
		Assert.Matches ("^share .+: https://\\S+$", lines [0]);
		HashSet<string> pages = new HashSet<string> ();
		for (int i = 1; i < 5; i++) {
			Assert.Matches ("^open https://\\S+$", lines [i]);
			pages.Add (lines [i]);
		}
		Assert.Equal (4, pages.Count);
		// The more-games and like-us buttons open fixed pages, first and last in the order called.
		Assert.Equal ("open https://games.example/more", lines [1]);
		Assert.Equal ("open https://games.example/page", lines [4]);
		// MOREGAMES and tryGAMES each show their panel in place of the one before.
		game.MOREGAMES ();
		Assert.True (Play.Shown ("MorePanel"));
		Assert.False (Play.Shown ("MenuPanel"));
		game.tryGAMES ();
		Assert.True (Play.Shown ("TryGames"));
		Assert.False (Play.Shown ("MorePanel"));
	}

	[Fact]
	public void Escape_on_the_menu_shows_try_games_and_the_exit_ad_then_quits ()
	{
		Play.Start ();
		// The first Escape swaps the menu for TryGames; the second one quits.
		Program.Key (KeyCode.Escape);
		Assert.True (Play.Shown ("TryGames"));
		Assert.False (Play.Shown ("MenuPanel"));
		Assert.False (Engine.quit);
		Program.Key (KeyCode.Escape);
		Assert.True (Engine.quit);
	}

	[Fact]
	public void The_other_controls_each_spin_their_own_wheel ()
	{
		Play.Start ();
		spinner touch = Play.Script<spinner> ("spinner");
		swiper swipe = Play.Script<swiper> ("swiper");
		SwipeScript swipes = Play.Script<SwipeScript> ("SwipeScript");
		// A horizontal drag feeds only the spinner's first speed; the vertical drag down feeds
		// both second speeds; the upward drag starts swiper and SwipeScript.
		Program.Drag (100, 100, 300, 100);
		Assert.True (touch.Speed > 0 && touch.Speed1 == 0);
		Assert.True (swipe.Speed == 0 && swipe.Speed1 == 0 && swipes.Speed == 0);
		Program.Drag (500, 100, 500, 300);
		Assert.True (touch.Speed1 > 0 && swipe.Speed1 > 0 && swipe.Speed == 0 && swipes.Speed == 0);
		Program.Drag (300, 300, 300, 100);
		Assert.True (swipe.Speed > 0 && swipes.Speed > 0);

		rotate steady = Play.Script<rotate> ("rotate");
		// rotate draws a speed between 1 and 10 and then turns at that steady rate.
		steady.RandomSpeed ();
		Assert.InRange (steady.Speed, 1, 10);
		float z = steady.transform.eulerAngles.z;
		Program.Wait (0.1f);
		// Over 0.1 s the angle must grow by 5 times Speed, to three decimals; a speed of 4 adds 20
		// degrees.
		Assert.Equal (z + 5 * steady.Speed, steady.transform.eulerAngles.z, 3);
	}

	[Fact]
	public void The_panels_slide_to_far_left_and_far_right ()
	{
		Play.Start ();
		// After 3 s the two frames must have reached x = -400 and x = 400, within two decimals.
		Program.Wait (3);
		Assert.Equal (-400, GameScene.Find ("Frame").transform.position.x, 2);
		Assert.Equal (400, GameScene.Find ("Frame1").transform.position.x, 2);
	}

	[Fact]
	public void Space_pushes_the_ball_up_then_down_and_its_mass_goes_back_to_1 ()
	{
		Play.Start ();
		Rigidbody ball = Play.Script<Rigidbody> ("Ball");
		// A trigger from a spinner's collider right after Start leaves the ball's mass at 1.
		Engine.Send (ball.gameObject, "OnTriggerEnter", Play.Script<Collider> ("Spinner0"));
		Assert.Equal (1, ball.mass);

		Play.Launch ();
		ball = Play.Script<Rigidbody> ("Ball");
		// A fresh launch starts the ball heavy at 1000, and its mass is back to 1 after 0.4 s.
		Assert.Equal (1000, ball.mass);
		Program.Wait (0.4f);
		Assert.Equal (1, ball.mass);
		// Space gives an upward speed of 0.1; 0.6 s later the ball is stopped at a height of 0.05.
		Program.Key (KeyCode.Space);
		Assert.Equal (0.1f, ball.velocity.y, 4);
		Program.Wait (0.6f);
		Assert.Equal (0, ball.velocity.y);
		Assert.Equal (0.05f, ball.transform.position.y, 2);
		// A mouse press on the ball pushes it up the same way as Space.
		Engine.Send (ball.gameObject, "OnMouseDown");
		Program.Wait (0.02f);
		Assert.Equal (0.1f, ball.velocity.y, 4);
		// Holding Space for 0.1 s and then releasing it leaves the ball rising at 0.1 a further
		// 0.6 s on.
		Input.Press (KeyCode.Space);
		Program.Wait (0.1f);
		Input.Release (KeyCode.Space);
		Program.Wait (0.6f);
		Assert.Equal (0.1f, ball.velocity.y, 4);
	}

	[Fact]
	public void The_magnet_pulls_the_ball_toward_it_each_step_while_it_is_inside ()
	{
		Play.Start ();
		Rigidbody ball = Play.Script<Rigidbody> ("Ball");
		Collider magnet = Play.Script<Collider> ("Magnet");
		// A trigger from the score sensor must not move the ball.
		Engine.Send (ball.gameObject, "OnTriggerEnter", Play.Script<Collider> ("ScoreSensor"));
		Program.Wait (0.02f);
		Assert.Equal (0, ball.velocity.y);
		Engine.Send (ball.gameObject, "OnTriggerEnter", magnet);
		Program.Wait (0.04f);
		// Two steps inside the magnet must give 2*100*3*0.4*0.02/1000, which comes to 0.0048.
		Assert.Equal (2 * 100 * 3 * 0.4f * 0.02f / 1000, ball.velocity.y, 4);
		// Once the ball leaves the magnet, its vertical speed stays where it is.
		Engine.Send (ball.gameObject, "OnTriggerExit", magnet);
		float speed = ball.velocity.y;
		Program.Wait (0.02f);
		Assert.Equal (speed, ball.velocity.y);
	}

	[Fact]
	public void Particles_of_duration_3_hide_their_object ()
	{
		Play.Start ();
		Assert.False (Play.Shown ("Smoke"));
		Engine.Load (0);
		// After reloading scene 0 with a duration other than 3, Smoke is shown after one step.
		Play.Script<ParticleSystem> ("Particles").duration = 5;
		Program.Wait (0.02f);
		Assert.True (Play.Shown ("Smoke"));
	}

	[Fact]
	public void Releasing_left_arrow_pops_up_plus_25_at_the_sprite_which_rises_and_hides ()
	{
		Play.Start ();
		// Releasing LeftArrow shows "+25" at the sprite's x position.
		Program.Key (KeyCode.LeftArrow);
		Assert.True (Play.Shown ("Popup"));
		Assert.Equal ("+25", Play.Text ("Popup"));
		Transform popup = GameScene.Find ("Popup").transform;
		Assert.Equal (GameScene.Find ("Sprite").transform.position.x, popup.position.x);
		Program.Wait (0.5f);
		// The popup rises above y = 20 within 0.5 s and is hidden by 1.1 s.
		Assert.True (popup.position.y > 20);
		Program.Wait (0.6f);
		Assert.False (Play.Shown ("Popup"));
	}
}
