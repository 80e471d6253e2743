/*
 * Drives a Game harness through the trial menus and checks that a finished run's time is stored
 * and later shown. Each test picks a track, starts it and finishes a run. It then checks the run's
 * newTime pref and goes back to the main menu. Re-opening the same track panel must then show that
 * time as the best time. The third test also pauses after the first gate and resumes, so a paused
 * run must still finish and keep its time.
 */
using Xunit;

public class TrialTests
{
	[Fact]
	public void CanyonTrack1KeepsItsTimeAndItsPanelShowsIt ()
	{
		using (Game game = new Game ())
		{
			game.Do ("tap MyChooseTrial");
			game.Click ("MyChooseTrial", "button1");
			game.Click ("MyChooseCanyon", "button1");
			Assert.Contains ("load Tri_1_level", game.Click ("TrialLevel_1_choice", "start"));
			// Racing for 30 seconds is expected to store a time from 30 to 30.5, which allows for
			// up to half a second of overshoot.
			game.Race (30);
			Assert.Contains ("Timer_tri_1 button 1: restart", game.Screen);
			Assert.InRange (game.Pref ("newTime_tri_1"), 30f, 30.5f);

			game.Click ("Timer_tri_1", "mainmenu");
			game.Do ("tap MyChooseTrial");
			game.Click ("MyChooseTrial", "button1");
			game.Click ("MyChooseCanyon", "button1");
			// Only the whole seconds and the dot are matched, so any fraction the label shows
			// still passes.
			Assert.Contains ("TrialLevel_1_choice label: BEST TIME: 30.", game.Screen);
		}
	}

	[Fact]
	public void MountainTrack2KeepsItsTimeAndItsPanelShowsIt ()
	{
		using (Game game = new Game ())
		{
			game.Do ("tap MyChooseTrial");
			game.Click ("MyChooseTrial", "button2");
			game.Click ("MyChooseMountain", "button2");
			// Before any run, the panel shows 64.700 sec. After a slower 66-second run, it shows
			// that run as the best time instead.
			Assert.Contains ("TrialLevel_M_2_choice label: 64.700 sec", game.Screen);
			Assert.Contains ("load Tri_M_2_level", game.Click ("TrialLevel_M_2_choice", "start"));
			game.Race (66);
			Assert.InRange (game.Pref ("newTime_tri_M_2"), 66f, 66.5f);

			game.Click ("Timer_tri_M_2", "mainmenu");
			game.Do ("tap MyChooseTrial");
			game.Click ("MyChooseTrial", "button2");
			game.Click ("MyChooseMountain", "button2");
			Assert.Contains ("TrialLevel_M_2_choice label: BEST TIME: 66.", game.Screen);
		}
	}

	[Fact]
	public void PauseMidRaceKeepsTheGatesAndItsMainMenuKeepsTheTime ()
	{
		using (Game game = new Game ())
		{
			game.Do ("tap MyChooseTrial");
			game.Click ("MyChooseTrial", "button1");
			game.Click ("MyChooseCanyon", "button1");
			game.Click ("TrialLevel_1_choice", "start");
			game.Do ("enter start");
			game.Do ("enter gate1");
			game.Do ("tap pause");
			game.Click ("MenuInGame_Tri_1", "back");
			// Gates 2 to 9 are entered after resuming, so the pause must not drop start or gate1.
			for (int gate = 2; gate <= 9; gate++)
				game.Do ("enter gate" + gate);
			game.Do ("wait 30");
			Assert.Contains ("Timer_tri_1 button 1: restart", game.Do ("enter finish"));

			game.Do ("tap pause");
			game.Click ("MenuInGame_Tri_1", "mainmenu");
			game.Do ("tap MyChooseTrial");
			game.Click ("MyChooseTrial", "button1");
			game.Click ("MyChooseCanyon", "button1");
			game.Click ("TrialLevel_1_choice", "start");
			// Starting the track again and waiting one second must leave the stored 30-second time
			// in place.
			game.Do ("wait 1");
			Assert.InRange (game.Pref ("newTime_tri_1"), 30f, 30.5f);
		}
	}
}
