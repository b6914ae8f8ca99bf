/*
 * Drives the level-select map and the loading scene through the shared Game helper, checking how
 * the saved pass_level value shapes the map, which levels open the briefing dialog, and what the
 * start button leaves in GlovalScripts before loading hands over to the level. Each test sets
 * PlayerPrefs or GlovalScripts values before Game.Load so they are in place when the scene opens.
 */
using UnityEngine;
using Xunit;

public class LevelMapTests
{
	[Fact]
	public void TheMapShowsClearedLevelsDimsLockedOnesAndEscapesToTheMenu()
	{
		// With pass_level 2, paths 0 and 1 show but path 2 does not, only sign 2 shows, and button
		// 3 is dimmed to half alpha while button 2 stays at full alpha.
		PlayerPrefs.SetInt("pass_level", 2);

		Game.Load("LevelSelectScene");
		levelSelect map = Game.Find<levelSelect>();
		Assert.True(map.level_passed_path[0].activeSelf && map.level_passed_path[1].activeSelf);
		Assert.False(map.level_passed_path[2].activeSelf);
		Assert.True(map.level_sign_image[2].activeSelf);
		Assert.False(map.level_sign_image[1].activeSelf);
		Assert.Equal(1f, map.level_bttn_sprite[2].alpha);
		Assert.Equal(0.5f, map.level_bttn_sprite[3].alpha);

		Game.Run("key Escape", "wait 0.1");
		Assert.Equal("main menu", Application.loadedLevelName);
	}

	[Fact]
	public void ASavedCountAbove19IsCappedAt19()
	{
		// A saved 25 is written back as 19, and path 18 and sign 19 then show.
		PlayerPrefs.SetInt("pass_level", 25);

		Game.Load("LevelSelectScene");
		levelSelect map = Game.Find<levelSelect>();

		Assert.Equal(19, PlayerPrefs.GetInt("pass_level"));
		Assert.True(map.level_passed_path[18].activeSelf);
		Assert.True(map.level_sign_image[19].activeSelf);
	}

	[Fact]
	public void APlayableLevelOpensItsBriefingALockedOneNothing()
	{
		PlayerPrefs.SetInt("pass_level", 7);
		Game.Load("LevelSelectScene");
		Transform dialog = Program.Find("target_window").transform;

		// With pass_level 7, level 9 stays locked and the dialog remains at scale 0, while level 8
		// opens it at 0.8 with its goals; another click while it is open leaves the label on 8.
		Game.Run("click Select_Level_Func 9", "wait 0.5");
		Assert.Equal(0f, dialog.localScale.x);

		Game.Run("click Select_Level_Func 8", "wait 0.5");
		Assert.Equal(0.8f, dialog.localScale.x, 3);
		Assert.Equal("8", Program.Find("mission_label").GetComponent<UILabel>().text);
		Assert.Equal("3", Program.Find("t_bass_count_label").GetComponent<UILabel>().text);
		Assert.Equal("2", Program.Find("t_carp_count_label").GetComponent<UILabel>().text);
		Assert.Equal("6 : 00", Program.Find("time_limit").GetComponent<UILabel>().text);

		Game.Run("click Select_Level_Func 1");
		Assert.Equal("8", Program.Find("mission_label").GetComponent<UILabel>().text);

		Game.Run("click Dlg_Exit_Func", "wait 0.5");
		Assert.Equal(0f, dialog.localScale.x);
	}

	[Fact]
	public void StartingALevelSetsItsTimeAsksForTheBriefingAndOpensLoading()
	{
		PlayerPrefs.SetInt("pass_level", 1);
		GlovalScripts.brifing_flag = false;
		Game.Load("LevelSelectScene");

		Game.Run("click Select_Level_Func 2", "click Level_Start");

		Assert.Equal(2, GlovalScripts.level_select);
		Assert.Equal(180f, GlovalScripts.level_time);
		Assert.True(GlovalScripts.brifing_flag);
		Assert.Equal("loading", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingFollowsTheProgressThenOpensTheLevel()
	{
		GlovalScripts.level_select = 1;
		Game.Load("loading");
		UISlider slider = Game.Find<UISlider>();

		// The slider reads 0.25 after 0.03 s and 0.75 after 0.09 s, and Level_1 opens by 0.12 s.
		Game.Run("wait 0.03");
		Assert.Equal(0.25f, slider.value);
		Game.Run("wait 0.06");
		Assert.Equal(0.75f, slider.value);

		Game.Run("wait 0.03");
		Assert.Equal("Level_1", Application.loadedLevelName);
	}
}
