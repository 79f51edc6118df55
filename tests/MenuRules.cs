/*
 * Checks the pause panel's buttons and the Escape key in a round, on the menu and in the store,
 * starting each case from a fresh round through Play.Round.
 */
using UnityEngine;
using Xunit;

/// <summary>The pause panel's buttons and the back key's branches.</summary>
public class MenuRules
{
	[Fact]
	public void The_pause_panel_buttons_freeze_reload_return_or_quit ()
	{
		menu game = Play.Round ();
		// pp pauses with time frozen; Restart brings back the menu at normal speed after two
		// steps.
		game.pp ();
		Assert.True (Play.Shown ("PausePanel"));
		Assert.Equal (0, Time.timeScale);
		game.Restart ();
		Program.Wait (0.04f);
		Assert.True (Play.Shown ("MenuPanel"));
		Assert.Equal (1, Time.timeScale);

		game = Play.Round ();
		game.menuplay ();
		Program.Wait (0.04f);
		Assert.True (Play.Shown ("MenuPanel"));
		Assert.False (Play.Shown ("ScorePanel"));

		game = Play.Round ();
		game.Pausepanel ();
		// back from the pause panel hides the round's panels and leaves menu.pausebool set.
		game.back ();
		Assert.True (Play.Shown ("MenuPanel"));
		Assert.False (Play.Shown ("PausePanel") || Play.Shown ("ScorePanel") || Play.Shown ("Spinners"));
		Assert.True (menu.pausebool);

		Assert.Contains ("quit", Play.Output (() => game.exitgame ()));
		Assert.True (Engine.quit);
	}

	[Fact]
	public void Escape_in_a_round_reloads_and_in_the_store_goes_back ()
	{
		Play.Round ();
		Program.Key (KeyCode.Escape);
		menu game = Play.Script<menu> ("Menu");
		Assert.True (Play.Shown ("MenuPanel"));
		Assert.False (Play.Shown ("ScorePanel") || game.hide);

		game.storebox ();
		// Escape in the store closes it, clears storebool and restores normal time.
		Program.Key (KeyCode.Escape);
		Assert.False (Play.Shown ("Store") || game.storebool);
		Assert.True (Play.Shown ("MenuPanel"));
		Assert.Equal (1, Time.timeScale);

		game = Play.Round ();
		game.storebox ();
		Program.Key (KeyCode.Escape);
		Assert.False (Play.Shown ("Store") || Play.Shown ("Spinners"));
		Assert.True (Play.Shown ("MenuPanel"));
	}
}
