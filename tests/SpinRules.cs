/*
 * Pins each control's speed range to a single value so the drawn speed can be checked exactly.
 */
using System;
using Xunit;

/// <summary>The speed rules of the other spin controls.</summary>
public class SpinRules
{
	[Fact]
	public void A_new_speed_is_drawn_when_stopped_or_above_500_and_over_300_gains_500 ()
	{
		Play.Start ();
		spinner touch = Play.Script<spinner> ("spinner");
		swiper swipe = Play.Script<swiper> ("swiper");
		// With the range pinned at 400, a drawn speed over 300 gains 500, giving 900.
		touch.MinSpeed = touch.MaxSpeed = swipe.MinSpeed = swipe.MaxSpeed = 400;
		Check (v => touch.Speed = v, () => touch.Speed, touch.RandomSpeed);
		Check (v => touch.Speed1 = v, () => touch.Speed1, touch.RandomSpeed1);
		Check (v => swipe.Speed = v, () => swipe.Speed, swipe.RandomSpeed);
		Check (v => swipe.Speed1 = v, () => swipe.Speed1, swipe.RandomSpeed1);
		// 250 is not over 300, so it stays 250 with no gain.
		touch.MinSpeed = touch.MaxSpeed = 250;
		touch.Speed = 0;
		touch.RandomSpeed ();
		Assert.Equal (250, touch.Speed);
	}

	/// <summary>
	/// From 0 a new speed is drawn (900); 200 is kept as it is; 600 is above 500, so it is redrawn
	/// (900).
	/// </summary>
	static void Check (Action<float> set, Func<float> speed, Action draw)
	{
		set (0);
		draw ();
		Assert.Equal (900, speed ());
		set (200);
		draw ();
		Assert.Equal (200, speed ());
		set (600);
		draw ();
		Assert.Equal (900, speed ());
	}

	[Fact]
	public void SwipeScript_draws_below_500_and_its_second_speed_follows_the_swiper_rule ()
	{
		Play.Start ();
		SwipeScript swipes = Play.Script<SwipeScript> ("SwipeScript");
		swipes.MinSpeed = swipes.MaxSpeed = 400;
		// SwipeScript redraws 450 as a plain 400 with no gain, and keeps 600.
		swipes.Speed = 450;
		swipes.RandomSpeed ();
		Assert.Equal (400, swipes.Speed);
		swipes.Speed = 600;
		swipes.RandomSpeed ();
		Assert.Equal (600, swipes.Speed);
		Check (v => swipes.Speed1 = v, () => swipes.Speed1, swipes.RandomSpeed1);
	}
}
