/*
 * Checks every spinner's price, the not-enough-cash notice, which spinner objects show, the
 * first-launch cash reset and how the store opens and closes.
 */
using UnityEngine;
using Xunit;

public class StoreRules
{
	/// <summary>
	/// The price of each spinner, indexed by its number; spinner 0 is free.
	/// </summary>
	static readonly int[] prices = { 0, 80000, 90000, 120000, 130000, 160000, 150000, 20000, 30000, 40000, 15000, 45000, 10000, 60000, 100000 };

	/// <summary>
	/// Spinner 0 is bought through spinnerzero; the others through the menu's public method named
	/// spinner plus the number, found by reflection.
	/// </summary>
	static void Buy (menu game, int spinner)
	{
		if (spinner == 0)
			game.spinnerzero ();
		else
			typeof (menu).GetMethod ("spinner" + spinner).Invoke (game, null);
	}

	[Fact]
	public void Every_spinner_needs_its_price_in_cash_and_is_charged_once ()
	{
		for (int i = 0; i < 15; i++) {
			// Starting with the price plus 5, two presses must leave exactly 5, so the spinner is
			// charged once; spinner 7 at 20000, for example, starts with 20005.
			menu game = Play.Start (cash: prices [i] + 5);
			Buy (game, i);
			Buy (game, i);
			Assert.Equal (i, PlayerPrefs.GetInt ("spinner"));
			Assert.Equal (5, PlayerPrefs.GetInt ("buget"));
			Assert.Equal (5, SpinnerSelection.cashamount);

			if (i == 0)
				continue;
			// One short of the price is refused: the selection stays 0 and the cash is untouched.
			game = Play.Start (cash: prices [i] - 1);
			game.storebox ();
			Buy (game, i);
			Assert.Equal (0, PlayerPrefs.GetInt ("spinner"));
			Assert.Equal (prices [i] - 1, PlayerPrefs.GetInt ("buget"));
			Assert.True (Play.Shown ("NotEnoughCash"), "spinner" + i);
		}
	}

	[Fact]
	public void The_not_enough_cash_notice_waits_for_time_to_run_again_before_it_hides ()
	{
		menu game = Play.Start (cash: 0);
		game.storebox ();
		game.spinner7 ();
		// While the store is open the notice stays up; after menuback it is still shown at 0.1 s
		// and hidden by 0.22 s.
		Program.Wait (1);
		Assert.True (Play.Shown ("NotEnoughCash"));
		game.storebox ();
		game.menuback ();
		Program.Wait (0.1f);
		Assert.True (GameScene.Find ("NotEnoughCash").activeSelf);
		Program.Wait (0.12f);
		Assert.False (GameScene.Find ("NotEnoughCash").activeSelf);
	}

	[Fact]
	public void The_chosen_spinner_alone_shows_with_its_selected_mark_and_the_others_their_buy_buttons ()
	{
		Play.Start ();
		// Counting down from 14 makes each chosen value differ from the one before it.
		for (int chosen = 14; chosen >= 0; chosen--) {
			PlayerPrefs.SetInt ("spinner", chosen);
			Program.Wait (0.02f);
			for (int i = 0; i < 15; i++) {
				Assert.Equal (i == chosen, GameScene.Find ("Spinner" + i).activeSelf);
				Assert.Equal (i == chosen, GameScene.Find ("Selected" + i).activeSelf);
				Assert.Equal (i != chosen, GameScene.Find ("Buy" + i).activeSelf);
			}
		}
	}

	[Fact]
	public void Cash_is_zeroed_on_the_first_launch_and_read_from_buget_on_later_ones ()
	{
		Play.Start ();
		// Amount100 at 0 counts as a first launch: cash and buget become 0 and Amount100 is set to
		// 1.
		PlayerPrefs.SetInt ("Amount100", 0);
		PlayerPrefs.SetInt ("buget", 500);
		PlayerPrefs.Save ();
		Play.Launch ();
		Assert.Equal (0, SpinnerSelection.cashamount);
		Assert.Equal (0, PlayerPrefs.GetInt ("buget"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Amount100"));

		Play.Start (cash: 7000);
		Play.Launch ();
		Assert.Equal (7000, SpinnerSelection.cashamount);
		Assert.Equal ("7000", Play.Text ("Coins"));
	}

	[Fact]
	public void The_store_opens_from_the_menu_or_a_round_and_menuback_returns ()
	{
		menu game = Play.Round ();
		Play.Spin ();
		game.storebox ();
		Assert.True (Play.Shown ("Store"));
		Assert.False (Play.Shown ("Spinners"));
		// The store opened mid-round hides the wheel and freezes time, and menuback goes to the
		// menu rather than back to the round.
		Assert.Equal (0, Time.timeScale);
		game.menuback ();
		Assert.False (Play.Shown ("Store"));
		Assert.True (Play.Shown ("MenuPanel"));
		Assert.False (Play.Shown ("ScorePanel"));
		Assert.False (game.hide);
		Assert.Equal (1, Time.timeScale);

		game.Playbutton ();
		Program.Wait (3);
		Assert.True (Play.Shown ("Spinners"));
	}
}
