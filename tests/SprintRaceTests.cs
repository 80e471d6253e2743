using Xunit;

public class SprintRaceTests
{
	[Fact]
	public void RaceOfLevel1KeepsItsBestTimeAndReturnsToTheMenu ()
	{
		using (Game game = new Game ())
		{
			game.Do ("tap SprintChoose");
			game.Click ("SprintChoose", "button1");
			Assert.Contains ("load 1st_level", game.Click ("Sprint_1lvl_ch", "start"));
			Assert.Contains ("log ", game.Race (40));
			Assert.Contains ("Timer button 1: restart", game.Screen);
			float first = game.Pref ("newTime");
			Assert.InRange (first, 40f, 40.5f);

			game.Click ("Timer", "restart");
			game.Race (45);
			Assert.Equal (first, game.Pref ("newTime"));

			game.Click ("Timer", "restart");
			game.Race (39);
			Assert.InRange (game.Pref ("newTime"), 39f, 39.5f);
			Assert.Contains ("load Menu", game.Click ("Timer", "mainmenu"));
		}
	}
}
