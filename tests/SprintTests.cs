/*
 * Plays the sprint levels end to end: saving the best time, the level panel, buying levels with
 * coins at menu start, coin pickups, the finish menu and pausing.
 */
using Xunit;

public class SprintTests
{
	[Fact]
	public void RaceOfLevel1KeepsItsBestTimeAndReturnsToTheMenu ()
	{
		using (Game game = new Game ())
		{
			game.Do ("tap SprintChoose");
			game.Click ("SprintChoose", "button1");
			Assert.Contains ("load 1st_level", game.Click ("Sprint_1lvl_ch", "start"));
			// wait 40 runs frames 1 to 1999 and Show adds one more, giving 2000 steps of 0.02 s,
			// or 40 s; the enter commands add a few frames, hence the half-second range below.
			game.Race (40);
			Assert.True (game.Shows ("Timer", "restart"));
			float first = game.Pref ("newTime");
			Assert.InRange (first, 40f, 40.5f);

			game.Click ("Timer", "restart");
			game.Race (45);
			// A slower run leaves the saved best time alone; the faster 39 s run below replaces
			// it.
			Assert.Equal (first, game.Pref ("newTime"));

			game.Click ("Timer", "restart");
			game.Race (39);
			Assert.InRange (game.Pref ("newTime"), 39f, 39.5f);
			Assert.Contains ("load Menu", game.Click ("Timer", "mainmenu"));
		}
	}

	[Fact]
	public void Level1PanelShowsItsTimesStartsTheLevelAndGoesBackToTheGrid ()
	{
		using (Game game = new Game ("newTime=40.25"))
		{
			game.Do ("tap SprintChoose");
			game.Click ("SprintChoose", "button1");
			Assert.Contains ("Sprint_1lvl_ch label: 36.900 sec\nSprint_1lvl_ch label: 38.700 sec\nSprint_1lvl_ch label: 41.000 sec\nSprint_1lvl_ch label: BEST TIME: 40.25\n", game.Screen);
			game.Click ("Sprint_1lvl_ch", "back");
			Assert.True (game.Shows ("SprintChoose", "lock_button9"));
			game.Click ("SprintChoose", "button1");
			Assert.Contains ("load 1st_level", game.Click ("Sprint_1lvl_ch", "start"));
		}
	}

	[Fact]
	public void CoinsAtTheMenusStartBuyTheNextLevel ()
	{
		using (Game game = new Game ("coins=300"))
		{
			// The first screen already shows the purchase: 300 coins became level 2 unlocked, with
			// coins at 0 and lock at 1; with 299 nothing changes.
			Assert.Contains ("text level_2UnText: 2nd unlocked", game.Screen);
			Assert.Equal (0, game.Pref ("coins"));
			Assert.Equal (1, game.Pref ("lock"));
			Assert.Contains ("text level_2UnText: For unlock 3rd level collect 350 gold", game.Click ("MyChooseLevel", "lock_button3"));
			Assert.Contains ("load 2nd_level", game.Click ("MyChooseLevel", "button2"));
		}
		using (Game game = new Game ("coins=299"))
		{
			Assert.True (game.Shows ("MyChooseLevel", "lock_button2"));
			Assert.Equal (299, game.Pref ("coins"));
			Assert.Equal (0, game.Pref ("lock"));
		}
	}

	[Fact]
	public void CoinGivesTenOnceAndGoes ()
	{
		using (Game game = new Game ("coins=40"))
		{
			game.Click ("MyChooseLevel", "button1");
			Assert.Equal ("40", game.Text ("GUItextMoney"));
			Assert.Contains ("destroy coin1", game.Do ("enter coin1"));
			Assert.Equal ("50", game.Text ("GUItextMoney"));
			// The coin's object is destroyed, so Send finds no live script named coin1 and the
			// runner answers can't do.
			Assert.Contains ("can't do: enter coin1", game.Do ("enter coin1"));
			Assert.Equal (50, game.Pref ("coins"));
		}
	}

	[Fact]
	public void FinishMenuOffersTheNextLevelOnceItIsBought ()
	{
		using (Game game = new Game ("coins=300"))
		{
			game.Click ("MyChooseLevel", "button1");
			game.Race (45);
			Assert.Contains ("load 2nd_level", game.Click ("Timer", "next"));
		}
	}

	[Fact]
	public void PauseStopsTheClockAndRestartsOrLeavesTheTrack ()
	{
		using (Game game = new Game ("lock=1"))
		{
			game.Click ("MyChooseLevel", "button2");
			game.Do ("enter start");
			Assert.Contains ("MenuInGame_l2 label:        PAUSE", game.Do ("tap pause"));
			string paused = game.Text ("timer");
			game.Do ("wait 5");
			// The timer text is compared before and after five seconds of frames: while paused it
			// must not move, and after back it must.
			Assert.Equal (paused, game.Text ("timer"));
			game.Click ("MenuInGame_l2", "back");
			game.Do ("wait 5");
			Assert.NotEqual (paused, game.Text ("timer"));

			game.Do ("tap pause");
			Assert.Contains ("load 2nd_level", game.Click ("MenuInGame_l2", "restart"));
			game.Do ("enter start");
			game.Do ("tap pause");
			Assert.Contains ("load Menu", game.Click ("MenuInGame_l2", "mainmenu"));
			game.Click ("MyChooseLevel", "button2");
			game.Do ("wait 5");
			// Without entering the start line the timer text stays empty; Text returns "" when the
			// runner prints no line for it, since it skips empty GUITexts.
			Assert.Equal ("", game.Text ("timer"));
		}
	}
}
