/*
 * Checks the main menu through a fresh runner per game: the car and championship buttons, the
 * quality options, free ride's pause menu and the car chooser's lock rules.
 */
using Xunit;

public class MenuTests
{
	[Fact]
	public void MainMenuSetsTheFirstCarAndOpensTheCarsAndTheChampionship ()
	{
		using (Game game = new Game ())
		{
			// The prefs file starts empty, yet carsNumber already reads 1, because the Game
			// constructor has run the menu's first frames before this line.
			Assert.Equal (1, game.Pref ("carsNumber"));
			Assert.Contains ("load Car_choose", game.Click ("MyMainMenu", "custom3"));
			game.Click ("Car_select", "back");
			game.Click ("MyMainMenu", "custom1");
			Assert.True (game.Shows ("Champ_1_choose", "button1"));
		}
	}

	[Fact]
	public void OptionsSetTheQualityAndTheOtherButtonsStartOrQuit ()
	{
		using (Game game = new Game ())
		{
			// tap calls OnMouseDown, then OnMouseUp, on the object named options, whose is_Options
			// flag the runner set when it built the menu.
			Assert.Contains ("MainMenu label: QUALITY OPTIONS", game.Do ("tap options"));
			Assert.Contains ("quality 6", game.Click ("MainMenu", "Max. Quality"));
			Assert.Contains ("quality 3", game.Click ("MainMenu", "Normal Quality"));
			Assert.Contains ("quality 1", game.Click ("MainMenu", "Low Quality"));
			Assert.DoesNotContain ("QUALITY OPTIONS", game.Click ("MainMenu", "BACK"));
			Assert.Contains ("load 1st_level", game.Do ("tap newgame"));
		}
		using (Game game = new Game ())
			Assert.Equal ("quit\n", game.Do ("tap exit"));
	}

	[Fact]
	public void SecondLevelChoiceOpensTheLevel1Panel ()
	{
		using (Game game = new Game ())
		{
			game.Click ("MyChooseLevel_v2", "button1");
			Assert.True (game.Shows ("Sprint_1lvl_ch", "start"));
		}
	}

	[Fact]
	public void FreeRideRestartsAndReturnsToTheMenu ()
	{
		using (Game game = new Game ())
		{
			Assert.Contains ("load FreeRide_level", game.Click ("MyMainMenu", "custom2"));
			game.Do ("tap pause");
			Assert.Contains ("load FreeRide_level", game.Click ("MenuInGame_FR", "restart"));
			game.Do ("tap pause");
			Assert.Contains ("load Menu", game.Click ("MenuInGame_FR", "mainmenu"));
		}
	}

	[Fact]
	public void CarChoiceWalksTheCarsAndTheRaceKeepsTheOneSelected ()
	{
		using (Game game = new Game ())
		{
			game.Click ("MyMainMenu", "custom3");
			game.Click ("Car_select", "next");
			// With empty prefs, the cars past the first stay locked: the box explains how to
			// unlock them and no select button is drawn.
			Assert.Contains ("Car_select box: To open the car receive a silver medal  in all races in championship mode 4x4 CUP", game.Screen);
			Assert.False (game.Shows ("Car_select", "select"));
			game.Click ("Car_select", "next");
			game.Click ("Car_select", "next");
			Assert.Contains ("Car_select box: To open the car receive a silver medal", game.Screen);
			Assert.False (game.Shows ("Car_select", "select"));
		}
		// A silver time, not a gold one, in each of the nine sprint levels.
		using (Game game = new Game ("newTime=40\nnewTime2=50\nnewTime3=45\nnewTime4=54\nnewTime5=51\nnewTime6=56\nnewTime7=49\nnewTime8=52\nnewTime9=52"))
		{
			game.Click ("MyMainMenu", "custom3");
			Assert.Contains ("Car_select box: SELECTED", game.Screen);
			game.Click ("Car_select", "next");
			Assert.DoesNotContain ("SELECTED", game.Screen);
			game.Click ("Car_select", "select");
			Assert.Equal (2, game.Pref ("carsNumber"));
			Assert.Contains ("Car_select box: SELECTED", game.Screen);
			game.Click ("Car_select", "next");
			game.Click ("Car_select", "next");
			Assert.True (game.Shows ("Car_select", "select"));
			game.Click ("Car_select", "next");
			game.Click ("Car_select", "next");
			game.Click ("Car_select", "prev");
			Assert.Contains ("Car_select box: To open the car receive a gold medal", game.Screen);
			Assert.False (game.Shows ("Car_select", "select"));

			game.Click ("Car_select", "back");
			// With car 2 selected, loading level 1 prints a destroy line for each other car, in
			// this order.
			Assert.Contains ("destroy car1\ndestroy car3\ndestroy car4\ndestroy car5\n", game.Click ("MyChooseLevel", "button1"));
		}
	}
}
