/*
 * Plays single fishing levels through the Game helper, calling Game.Level with a level number, a
 * time limit and whether the briefing shows, then stepping clicks and waits. The tests follow one
 * catch from end to end: the power at release chooses a distance band, the lure lands and a fish
 * bites, reeling trades tension against line, and the catch is lost, counted, or checked against
 * the level's goal. Shared progress lives in static GlovalScripts fields and in PlayerPrefs, so
 * each test sets the values it reads. Many tests fix UnityEngine.Random.seed so the cast and the
 * fish repeat.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// Counts the "vibrate" lines in the collected output, so a bite adds one and a lost fish adds
	/// another.
	/// </summary>
	static int Vibrations()
	{
		return Game.Output.Split('\n').Count(line => line == "vibrate");
	}

	[Fact]
	public void TheBriefingFreezesTimeShowsTheGoalsAndStartFuncLetsTimeRun()
	{
		// Level 2 with 180 s and the briefing: time stays frozen and the panel lists 0 bass and 2
		// carp until Start_func runs.
		GameLogicScipt game = Game.Level(2, 180f, true);
		Game.Run("wait 1");
		Assert.Equal(0f, Time.timeScale);
		Assert.False(game.obj_3d.activeSelf);
		Assert.Equal(1f, game.mission_brifing_twScal.transform.localScale.x);
		Assert.Equal("2", game.mission_label.text);
		Assert.Equal("0", game.b_stripe_bass_label.text);
		Assert.Equal("2", game.b_carp_label.text);
		Assert.True(game.fish_place[1].activeSelf);
		Assert.True(game.time_lable_obj.activeSelf);
		Assert.Equal("03 : 00", game.timeUILabel.text);

		// After 1.5 s of running time, 180 s reads 02 : 58 because the shown seconds are whole and
		// 178.5 becomes 178.
		Game.Run("click Start_func", "wait 1.5");
		Assert.Contains("interstitial ad shown", Game.Output);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(game.obj_3d.activeSelf);
		Assert.Equal(0f, game.mission_brifing_twScal.transform.localScale.x);
		Assert.Equal("02 : 58", game.timeUILabel.text);
	}

	[Fact]
	public void HoldingSwingsThePowerAndTheReleaseCastsToItsBand()
	{
		UnityEngine.Random.seed = 1;
		GameLogicScipt game = Game.Level(1, 0f, false);

		// Holding for 0.3 s fills the power to 0.3, which is below 0.4 and so falls in the 80 to
		// 89 band.
		Game.Run("click Chach_Bttn_Press_Func", "wait 0.3");
		Assert.Equal(0.3f, game.throw_power_sprit.fillAmount, 3);
		Game.Run("click Chach_Bttn_Relese_Func", "wait 1");
		Assert.InRange(game.meter, 80, 89);
		Assert.Contains(GlovalScripts.current_fish_num, new[] { 0, 1 });
		// The distance label counts up from at least 20 toward the chosen meter, so a later
		// reading is larger but never past it.
		int shown = int.Parse(game.meter_label.text.Split(' ')[0]);
		Assert.InRange(shown, 20, game.meter);

		Game.Run("wait 2");
		Assert.InRange(int.Parse(game.meter_label.text.Split(' ')[0]), shown + 1, game.meter);
	}

	[Theory]
	[InlineData(0.9f, 140)]
	[InlineData(0.8f, 130)]
	[InlineData(0.7f, 120)]
	[InlineData(0.6f, 110)]
	[InlineData(0.5f, 100)]
	[InlineData(0.4f, 90)]
	[InlineData(0.39f, 80)]
	public void ThePowerAtReleasePicksTheDistanceBand(float power, int nearest)
	{
		// Each 0.1 of power from 0.4 upward raises the band by ten meters, from 90 at 0.4 to 140
		// at 0.9, and anything below 0.4 casts 80 to 89.
		GameLogicScipt game = Game.Level(1, 0f, false);
		game.throw_power_sprit.fillAmount = power;

		Game.Run("click Chach_Bttn_Relese_Func");

		Assert.InRange(game.meter, nearest, nearest + 9);
	}

	[Fact]
	public void BassWeighOneToFiveOrTenAndCarpSixToTenOrTwenty()
	{
		GameLogicScipt game = Game.Level(1, 0f, false);
		SortedSet<int> bass = new SortedSet<int>();
		SortedSet<int> carp = new SortedSet<int>();
		UnityEngine.Random.seed = 3;

		// throw_flag is set again before every direct release call; with seed 3, 300 casts reach
		// every bass weight 1 to 5 and 10, and every carp weight 6 to 10 and 20.
		for (int cast = 0; cast < 300; cast++)
		{
			game.throw_flag = true;
			game.Chach_Bttn_Relese_Func();
			(GlovalScripts.current_fish_num == 0 ? bass : carp).Add(GlovalScripts.current_fish_weight);
		}

		Assert.Equal(new[] { 1, 2, 3, 4, 5, 10 }, bass);
		Assert.Equal(new[] { 6, 7, 8, 9, 10, 20 }, carp);
	}

	[Fact]
	public void TheLureLandsAndAfterTheWaitTheFishBites()
	{
		UnityEngine.Random.seed = 2;
		GameLogicScipt game = Game.Level(1, 0f, false);
		JCoColliderScript lure = Game.Find<JCoColliderScript>();

		// Three seconds after the cast the lure rests at depth -17 with the rope shown, but the
		// bite has not started.
		Game.Cast();
		Game.Run("wait 3");
		Assert.True(game.fish_rope_Obj.activeSelf);
		Assert.True(GlovalScripts.place_collider_flag);
		Assert.Equal(-17f, lure.transform.localPosition.y);
		Assert.False(GlovalScripts.chach_start_flag);

		// The bite sets chach_start_flag, vibrates once and swaps the real rope for the virtual
		// one; half a second later the fish moves the lure off x 30.
		Game.WaitForTheBite();
		Assert.True(GlovalScripts.chach_start_flag);
		Assert.Equal(1, Vibrations());
		Assert.False(game.real_rope.activeSelf);
		Assert.True(game.vurtual_rope.activeSelf);
		Game.Run("wait 0.5");
		Assert.True(GlovalScripts.fish_move_flag);
		Assert.NotEqual(30f, lure.transform.localPosition.x);
	}

	[Fact]
	public void ReelingGainsLineUnderTensionWhileTheFishSwimsAndJumps()
	{
		UnityEngine.Random.seed = 1;
		GameLogicScipt game = Game.Level(1, 0f, false);
		JCoColliderScript lure = Game.Find<JCoColliderScript>();
		Camera view = game.cma_feildOfView.camera;
		Game.Cast();
		Game.WaitForTheBite();

		// start_meter is the remaining line: holding for 0.6 s raises tension above 0.6 and
		// shortens it, and letting go for 1.4 s lowers tension while the fish takes line back.
		int distance = GlovalScripts.start_meter;
		Game.Run("click Chach_Bttn_Press_Func", "wait 0.6");
		Assert.True(game.power_bar.fillAmount > 0.6f);
		Assert.True(GlovalScripts.start_meter < distance);
		float tension = game.power_bar.fillAmount;
		distance = GlovalScripts.start_meter;
		Game.Run("click Chach_Bttn_Relese_Func", "wait 1.4");
		Assert.True(game.power_bar.fillAmount < tension);
		Assert.True(GlovalScripts.start_meter > distance);

		bool swam = false, jumped = false, zoomed = false, down = false;
		// Each flag latches once its condition is seen, so swimming, a jump above -16.2, a zoom
		// below field of view 55 and the fish dropping back to -17 each need to happen only once
		// during the fight.
		Game.Fight(delegate
		{
			swam |= GlovalScripts.fish_move_index != 0 && game.camera_Rot_Obj.transform.localEulerAngles.y != 0f && game.stick_Obj.transform.localEulerAngles.x != 0f;
			jumped |= lure.fish_Obj.Any(fish => fish.activeSelf) && lure.transform.localPosition.y > -16.2f;
			zoomed |= view.fieldOfView < 55f;
			down |= jumped && !lure.fish_Obj.Any(fish => fish.activeSelf) && lure.transform.localPosition.y == -17f;
		});
		Assert.True(swam);
		Assert.True(jumped);
		Assert.True(zoomed);
		Assert.True(down);
	}

	[Theory]
	[InlineData("click Chach_Bttn_Press_Func")]
	[InlineData("click Chach_Bttn_Relese_Func")]
	public void TheTensionAtEitherEndLosesTheFish(string button)
	{
		UnityEngine.Random.seed = 2;
		GameLogicScipt game = Game.Level(1, 0f, false);
		Game.Cast();
		Game.WaitForTheBite();

		// Holding or letting go for 4 s pushes the tension to one end; either end loses the fish,
		// freezes time and shows the missed panel, with a second vibration after the bite.
		Game.Run(button, "wait 4");

		Assert.Equal(0f, Time.timeScale);
		Assert.False(game.obj_3d.activeSelf);
		Assert.Equal(1f, game.missed_twScal.transform.localScale.x);
		Assert.Equal(GlovalScripts.current_fish_num == 0 ? "striped bass" : "carp", game.missed_fish_name_label.text);
		Assert.Equal(GlovalScripts.current_fish_weight.ToString(), game.missed_fish_weight_label.text);
		Assert.Equal(2, Vibrations());
	}

	[Fact]
	public void AFishReeledInIsShownThenCountedAndItsPanelOpens()
	{
		UnityEngine.Random.seed = 2;
		GameLogicScipt game = Game.Level(1, 0f, false);
		Game.Cast();
		Game.WaitForTheBite();

		// An empty check runs the fight to its end; the catch shows on the fish camera first and
		// is counted only after the camera closes, when the dead fish and the catch panel appear.
		Game.Fight(delegate { });
		Assert.True(GlovalScripts.chached_succese_flag);
		Game.Run("wait 0.1");
		Assert.True(game.fish_camera.activeSelf);
		Assert.Contains(game.ch_fish, fish => fish.activeSelf);
		Assert.Equal(0, GlovalScripts.chach_Striped_bass_fish_num + GlovalScripts.chach_crap_fish_num);

		Game.Run("wait 2.5");
		Assert.False(game.fish_camera.activeSelf);
		Assert.Contains(game.ch_dead_fish, fish => fish.activeSelf);
		Assert.Equal(1, GlovalScripts.chach_Striped_bass_fish_num + GlovalScripts.chach_crap_fish_num);
		Assert.Equal(1f, game.chached_win_twScal.transform.localScale.x);
		Assert.Equal(GlovalScripts.current_fish_weight.ToString(), game.fish_weight_label.text);
	}

	[Theory]
	[InlineData(1, 1, 3, 0, 0, 0, 3, true)]
	[InlineData(1, 2, 6, 0, 0, 0, 3, false)]
	[InlineData(3, 2, 6, 1, 7, 1, 7, true)]
	[InlineData(9, 1, 5, 0, 0, 1, 20, false)]
	[InlineData(12, 0, 0, 0, 0, 0, 5, true)]
	[InlineData(12, 0, 0, 0, 0, 0, 3, false)]
	[InlineData(15, 3, 10, 0, 0, 0, 5, false)]
	[InlineData(18, 0, 0, 2, 25, 1, 6, true)]
	[InlineData(19, 6, 30, 2, 35, 1, 6, true)]
	[InlineData(20, 5, 50, 2, 45, 1, 6, true)]
	public void TheCatchMeetsTheLevelsGoalOrJustCounts(int level, int bass, int bassWeight, int carp, int carpWeight, int species, int weight, bool win)
	{
		// Each row sets the totals, then hooks one more fish of the given species (0 bass, 1 carp)
		// and weight, and expects either the win panel or the plain catch panel, never both; for
		// example level 12 wins with a 5 but not with a 3.
		GameLogicScipt game = Game.Level(level, 600f, false);
		GlovalScripts.chach_Striped_bass_fish_num = bass;
		GlovalScripts.striped_bass_weight = bassWeight;
		GlovalScripts.chach_crap_fish_num = carp;
		GlovalScripts.crap_weight = carpWeight;
		Game.Hook(game, species, weight);

		game.Ch_camera_end_func();
		Game.Run("wait 0.5");

		Assert.Equal(win ? 1f : 0f, game.win_twScal.transform.localScale.x);
		Assert.Equal(win ? 0f : 1f, game.chached_win_twScal.transform.localScale.x);
	}

	[Fact]
	public void ReleaseUncountsTheFishReplayKeepsItAndTheNextMissionMovesOn()
	{
		PlayerPrefs.SetInt("pass_level", 0);
		GameLogicScipt game = Game.Level(1, 0f, false);
		Game.Hook(game, 0, 3);
		game.Ch_camera_end_func();
		// Release takes the fish back off the totals and reloads the level, leaving a new
		// GameLogicScipt, while Replay keeps the count of 1 and weight 3.
		Game.Run("click Release_func");
		Assert.Equal(0, GlovalScripts.chach_Striped_bass_fish_num);
		Assert.Equal(0, GlovalScripts.striped_bass_weight);
		Assert.NotSame(game, Game.Find<GameLogicScipt>());

		game = Game.Find<GameLogicScipt>();
		Game.Hook(game, 0, 3);
		game.Ch_camera_end_func();
		Game.Run("click Replay_func");
		Assert.Equal(1, GlovalScripts.chach_Striped_bass_fish_num);
		Assert.Equal(3, GlovalScripts.striped_bass_weight);

		game = Game.Find<GameLogicScipt>();
		Game.Hook(game, 0, 3);
		game.Ch_camera_end_func();
		// The third hook brings the count to 2; Next mission then stores 1 in pass_level, moves to
		// level 2 with 180 s, clears the totals and opens the frozen briefing.
		Assert.Equal("mission 1", game.succese_win_mission_label.text);
		Assert.Equal("fish caught 2", game.succese_win_cached_label.text);
		Game.Run("click Succese_Next_mission_func");
		Assert.Equal(1, PlayerPrefs.GetInt("pass_level"));
		Assert.Equal(2, GlovalScripts.level_select);
		Assert.Equal(180f, GlovalScripts.level_time);
		Assert.Equal(0, GlovalScripts.chach_Striped_bass_fish_num);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal("2", Game.Find<GameLogicScipt>().mission_label.text);

		game = Game.Level(1, 0f, false);
		GlovalScripts.chach_Striped_bass_fish_num = 1;
		Game.Hook(game, 0, 3);
		game.Ch_camera_end_func();
		// Clearing level 1 a second time leaves pass_level at 1, and moving on from level 18 gives
		// level 19 a limit of 360 s.
		Game.Run("click Succese_Next_mission_func");
		Assert.Equal(1, PlayerPrefs.GetInt("pass_level"));

		Game.Level(18, 240f, false).Succese_Next_mission_func();
		Assert.Equal(360f, GlovalScripts.level_time);
	}

	[Fact]
	public void WhenTheTimeRunsOutTheMissionFailsAndReplayRestoresTheTime()
	{
		GameLogicScipt game = Game.Level(10, 90f, true);
		// 90 s less 30.5 s leaves 59.5, shown as 00 : 59; another 60 s runs the clock out.
		Game.Run("click Start_func", "wait 30.5");
		Assert.Equal("00 : 59", game.timeUILabel.text);

		Game.Run("wait 60");
		Assert.Equal(0f, Time.timeScale);
		Assert.False(game.time_lable_obj.activeSelf);
		Assert.Equal(1f, game.mission_failed_twScal.transform.localScale.x);
		Assert.Equal("10", game.missed_level_label.text);

		// Mission_Replay_func clears the weight totals, restores the level's 90 s and leaves time
		// frozen; for level 19 it restores 360 s.
		GlovalScripts.crap_weight = 12;
		Game.Run("click Mission_Replay_func");
		Assert.Equal(0, GlovalScripts.crap_weight);
		Assert.Equal(90f, GlovalScripts.level_time);
		Assert.Equal(0f, Time.timeScale);

		Game.Level(19, 1f, false).Mission_Replay_func();
		Assert.Equal(360f, GlovalScripts.level_time, 0);
	}

	[Theory]
	[InlineData(600f, "10 : 00")]
	[InlineData(75.5f, "01 : 15")]
	public void TheTimerReadsMinutesAndSeconds(float seconds, string text)
	{
		// Minutes and seconds show as two digits each with the fraction dropped, so 75.5 s reads
		// 01 : 15.
		GameLogicScipt game = Game.Level(20, seconds, true);

		Assert.Equal(text, game.timeUILabel.text);
	}

	[Fact]
	public void PauseFreezesTimeResumeRestoresItAndMainMenuClearsTheTotals()
	{
		GameLogicScipt game = Game.Level(1, 0f, false);
		game.power_bar.fillAmount = 0.9f;

		// Pausing freezes time, hides the 3D scene and resets the tension bar from 0.9 to 0.5; the
		// main menu button later clears the totals and loads the level-select scene.
		Game.Run("click Pause_Bttn_Func", "wait 0.5");
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0.5f, game.power_bar.fillAmount);
		Assert.False(game.obj_3d.activeSelf);
		Assert.Equal(1f, game.pause_twScal.transform.localScale.x);

		Game.Run("click Resume_Bttn_Func", "wait 0.5");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(game.obj_3d.activeSelf);
		Assert.Equal(0f, game.pause_twScal.transform.localScale.x);

		GlovalScripts.chach_Striped_bass_fish_num = 1;
		Game.Run("click MainMenu_Bttn_Func");
		Assert.Equal(0, GlovalScripts.chach_Striped_bass_fish_num);
		Assert.Equal("LevelSelectScene", Application.loadedLevelName);
	}
}
