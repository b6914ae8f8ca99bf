/*
 * Static fields shared by every scene script: the chosen level and its time limit, flags and
 * counters that the fish collider reads, and ad and banner flags. Static values persist when a new
 * scene is loaded.
 */
using UnityEngine;

public static class GlovalScripts 
{
	public static int level_select = 1;
	
	public static bool place_collider_flag;
	
	public static bool fish_move_flag;
	public static int fish_move_index;
	
	public static bool chached_succese_flag;
	
	public static bool chach_start_flag;
	public static bool line_color_flag;
	
	public static int chach_Striped_bass_fish_num;
	public static int chach_crap_fish_num;
	
	public static int striped_bass_weight;
	public static int crap_weight;
	
	public static int current_fish_num;
	public static int current_fish_weight;

	/// <summary>
	/// JCoColliderScript reads this to choose the fish's target depth. A value below 2 ends the
	/// catch.
	/// </summary>
	public static int start_meter = 8;
	/// <summary>
	/// Set in seconds by Level_Start. It is 0 for levels labelled with no time limit.
	/// </summary>
	public static float level_time = 0;
	
	public static bool brifing_flag;
	public static bool Umeng_flag=true;


	public static bool show_ad_flag;

	public static bool show_banner_flag;
	public static bool hide_banner_flag;
}
