/*
 * Starts Game with preset prefs and checks how the lock pref gates the sprint and championship
 * selection screens. A level 1 time of 38 sets lock to 1 and opens level 2. No time, or a time of
 * 39, leaves lock at 0, and the locked button then shows the 38.700 threshold.
 */
using Xunit;

public class UnlockTests
{
	// Level 2 opens with a silver time on level 1: neither a level never raced (0) nor a slower time opens it.
	[Theory]
	[InlineData ("")]
	[InlineData ("newTime=39")]
	public void Level2StaysLockedWithoutASilverTimeOnLevel1 (string prefs)
	{
		using (Game game = new Game (prefs))
		{
			// The lock pref is read only after this one-second wait.
			game.Do ("wait 1");
			Assert.Equal (0, game.Pref ("lock"));
			game.Do ("tap SprintChoose");
			game.Click ("SprintChoose", "button1");
			game.Click ("Sprint_1lvl_ch", "back");
			// Tapping the locked button shows the threshold text, and the level 2 button stays
			// hidden.
			Assert.Contains ("text level_2UnText: For unlock 2nd level ride 1st level for 38.700 sec", game.Click ("SprintChoose", "lock_button2"));
			Assert.False (game.Shows ("SprintChoose", "button2"));
		}
	}

	[Fact]
	public void SilverTimeOnLevel1OpensLevel2 ()
	{
		using (Game game = new Game ("newTime=38"))
		{
			game.Do ("wait 1");
			Assert.Equal (1, game.Pref ("lock"));
			game.Do ("tap SprintChoose");
			game.Click ("SprintChoose", "button1");
			game.Click ("Sprint_1lvl_ch", "back");
			// With lock at 1, level 3 still shows its lock button, so only level 2 has opened.
			Assert.True (game.Shows ("SprintChoose", "lock_button3"));
			game.Click ("SprintChoose", "button2");
			Assert.Contains ("load 2nd_level", game.Click ("Sprint_2lvl_ch", "start"));
		}
	}

	[Fact]
	public void ChampionshipCupsOpenWithTheLevelsUnlocked ()
	{
		using (Game game = new Game ())
		{
			game.Do ("tap Championship_choose");
			Assert.True (game.Shows ("Championship_choose", "lock_button2"));
			Assert.True (game.Shows ("Championship_choose", "lock_button8"));
		}
		// A preset lock of 7 makes cup button 8 usable, and its first race loads 5th_level.
		using (Game game = new Game ("lock=7"))
		{
			game.Do ("tap Championship_choose");
			game.Click ("Championship_choose", "button8");
			game.Click ("Champ_2_choose", "button1");
			Assert.Contains ("load 5th_level", game.Click ("ch_1_level_2", "start"));
			game.Do ("enter start");
			// A timer reading of 1.0 after one second shows the race is running.
			Assert.Contains ("text timer: 1.0", game.Do ("wait 1"));
		}
	}
}
