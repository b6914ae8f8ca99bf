using UnityEngine;
using Umeng;
using Xunit;

public class MainMenuTests
{
	[Fact]
	public void TheMenuStartsTheAnalyticsSession()
	{
		// Cleared first, so the checks below show the menu sets these values.
		Analytics.appKey = Analytics.channelId = null;
		Analytics.logEnabled = false;

		Game.Load("main menu");

		Assert.Equal("YOUR_UMENG_APP_KEY", Analytics.appKey);
		Assert.Equal("fishing", Analytics.channelId);
		Assert.True(Analytics.logEnabled);
	}

	[Fact]
	public void TheMenuRunsTimeShowsAdsSwapsPanelsAndQuits()
	{
		// Frozen first, to show that the menu sets time running again.
		Time.timeScale = 0f;

		// Start changed the scene, so the menu is loaded again before testing quit.
		Game.Load("main menu");
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains("banner ad shown", Game.Output);

		Game.Run("click Exit_Bttn_Func");
		Assert.False(Program.Find("main_windows_pannel").activeSelf);
		Assert.True(Program.Find("exit_window_pannel").activeSelf);
		Game.Run("click Exit_Game_No_Bttn_Func");
		Assert.True(Program.Find("main_windows_pannel").activeSelf);
		Assert.False(Program.Find("exit_window_pannel").activeSelf);

		Game.Run("click Start_Bttn_Func");
		Assert.Contains("interstitial ad shown", Game.Output);
		Assert.Equal("LevelSelectScene", Application.loadedLevelName);

		Game.Load("main menu");
		Game.Run("click Exit_Game_Yes_Bttn_Func");
		Assert.True(Engine.quit);
	}
}
