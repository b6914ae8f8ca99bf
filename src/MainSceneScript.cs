/*
 * Main menu controller. Start resets the time scale to 1, asks myads for a banner and an
 * interstitial, and sets show_banner_flag. The start button raises show_ad_flag, calls
 * ShowInterstitial and loads the level-select scene. The exit buttons swap the main and exit
 * panels, and the yes button quits.
 */
using UnityEngine;

public class MainSceneScript : MonoBehaviour 
{
	public GameObject main_windows_pannel_Obj;
	public GameObject exit_window_pannel_Obj;
	
	 private GoogleMobileAds.Api.BannerView bannerView;
    private GoogleMobileAds.Api.InterstitialAd interstitial;
	
	myads myads=new myads();
	// Use this for initialization
	void Start () 
	{		
		// A time scale of 0 left by an earlier scene would otherwise freeze this menu.
		Time.timeScale = 1;
		
		myads.RequestBanner();
		myads.RequestInterstitial();
		
		GlovalScripts.show_banner_flag = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
		
	public void Start_Bttn_Func()
	{
		GlovalScripts.show_ad_flag = true;
		myads.ShowInterstitial();
		
		Application.LoadLevel("LevelSelectScene");
	}	
	
	public void Exit_Bttn_Func()
	{
		main_windows_pannel_Obj.gameObject.SetActive(false);
		exit_window_pannel_Obj.gameObject.SetActive(true);
	}
	
	public void Exit_Game_No_Bttn_Func()
	{
		exit_window_pannel_Obj.gameObject.SetActive(false);
		main_windows_pannel_Obj.gameObject.SetActive(true);
	}
	
	public void Exit_Game_Yes_Bttn_Func()
	{
		Application.Quit();
	}
	
}
