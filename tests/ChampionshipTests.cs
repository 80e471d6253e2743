/*
 * Drives the championship screens of the menu with best times preloaded into PlayerPrefs, and
 * checks what each panel shows.
 */
using Xunit;

public class ChampionshipTests
{
	/// <summary>
	/// Each row pairs a first-level time with the medal box that ch_1_level draws; at 43.3 no medal
	/// appears, only the plain image and the time label.
	/// </summary>
	[Theory]
	[InlineData ("newTime=38.4", "ch_1_level box: medalGold")]
	[InlineData ("newTime=40.5", "ch_1_level box: medalSilver")]
	[InlineData ("newTime=43.2", "ch_1_level box: medalBronze")]
	[InlineData ("newTime=43.3", "ch_1_level box: Image\nch_1_level label: time")]
	public void FirstCupPanelShowsTheMedalOfTheBestTimeAndStartsItsTrack (string prefs, string medal)
	{
		using (Game game = new Game (prefs))
		{
			game.Click ("MyMainMenu", "custom1");
			game.Click ("Champ_1_choose", "button1");
			Assert.Contains (medal, game.Screen);
			Assert.Contains ("load 1st_level", game.Click ("ch_1_level", "start"));
		}
	}

	/// <summary>
	/// With lock=7 preloaded, 68.9 and 69 sit on either side of the point where Champ_2_choose
	/// draws button2 instead of lock_button2.
	/// </summary>
	[Theory]
	[InlineData ("newTime5=68.9", true)]
	[InlineData ("newTime5=69", false)]
	public void SecondCupOpensItsSecondRaceWithASilverTimeInTheFirst (string prefs, bool open)
	{
		using (Game game = new Game ("lock=7\n" + prefs))
		{
			game.Do ("tap Championship_choose");
			game.Click ("Championship_choose", "button8");
			Assert.Equal (open, game.Shows ("Champ_2_choose", "button2"));
			Assert.Equal (!open, game.Shows ("Champ_2_choose", "lock_button2"));
		}
	}
}
