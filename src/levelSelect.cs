/*
 * Level-select screen driven by the PlayerPrefs key pass_level, which unlocks levels up to
 * pass_level + 1 and is capped at 19. Start marks the paths already passed and the next level's
 * sign. Update dims locked buttons and returns to the main menu on Escape. Clicking an unlocked
 * level opens a scaling dialog showing that level's targets and time. Dlg_Exit_Func closes the
 * dialog, and Level_Start stores the time limit in GlovalScripts before loading the loading scene.
 */
using UnityEngine;

public class levelSelect : MonoBehaviour 
{
	public TweenScale target_window;
	/// <summary>
	/// True while the dialog is open, which blocks further level clicks until Dlg_Exit_Func runs.
	/// </summary>
	bool dlg_tweenScal_flag;
	
	/// <summary>
	/// All three arrays use index 0 for level 1 and need 20 entries, because Start and Update index
	/// up to 19.
	/// </summary>
	public GameObject[] level_passed_path;
	public GameObject[] level_sign_image;
	public UISprite[] level_bttn_sprite;
	
	/// <summary>
	/// Level number, counted from 1, taken from the clicked button's name. It is set before the
	/// lock check, so a refused click also overwrites it.
	/// </summary>
	int click_level_num;	
	
	/// <summary>
	/// Dialog scale when closed and when open. Dlg_Exit_Func plays the same tween with the two
	/// values swapped.
	/// </summary>
	public Vector3 TwScal_from = new Vector3( 0, 0, 0);	
	public Vector3 TwScal_to = new Vector3( 0.8f, 0.8f, 0.8f);
	
	public UILabel t_bass_count_label;	
	public UILabel t_carp_count_label;	
	public UILabel t_bass_weight_label;	
	public UILabel t_carp_wieght_label;
	
	public UILabel time_limit;
	
	public UILabel mission_label;
	
	// Use this for initialization
	void Start () 
	{	
		// Caps saved progress at 19 so that level_select stays inside the 20 entries of
		// level_sign_image.
		if(PlayerPrefs.GetInt("pass_level") > 19)
		{
			PlayerPrefs.SetInt("pass_level", 19);
		}
		
		// Defaults to 0 when nothing is saved, so a first run shows no paths and the sign at index
		// 0, level 1. Example: pass_level 3 shows paths 0 to 2 and the sign at index 3, which is
		// level 4.
		GlovalScripts.level_select = PlayerPrefs.GetInt("pass_level", 0);
		for(int i = 0 ; i < GlovalScripts.level_select ; i++)
		{
			if(GlovalScripts.level_select == 20)
			{
				i = 19;
			}

			level_passed_path[i].gameObject.SetActive(true);
		}

		
		level_sign_image[GlovalScripts.level_select].gameObject.SetActive(true);
	}	
	// Update is called once per frame
	void Update () 
	{		
		// In Unity, the Android back key also reports as Escape.
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			main();
		}		
		// Buttons with index above pass_level, the levels not yet playable, are half transparent.
		for(int i = (PlayerPrefs.GetInt("pass_level", 0) + 1) ; i < 20 ; i++)
		{
			level_bttn_sprite[i].alpha = 0.5f;
		}
	}
	
	public void Select_Level_Func(UIButton level_bttn)
	{		
		// Ignores clicks while the dialog is open, before click_level_num is touched.
		if(dlg_tweenScal_flag)return;
		
		// Button names other than "1" to "20" leave click_level_num at its previous value.
		if(level_bttn.name == "1"){click_level_num = 1;}
		else if(level_bttn.name == "2"){click_level_num = 2;}
		else if(level_bttn.name == "3"){click_level_num = 3;}
		else if(level_bttn.name == "4"){click_level_num = 4;}
		else if(level_bttn.name == "5"){click_level_num = 5;}
		else if(level_bttn.name == "6"){click_level_num = 6;}
		else if(level_bttn.name == "7"){click_level_num = 7;}
		else if(level_bttn.name == "8"){click_level_num = 8;}
		else if(level_bttn.name == "9"){click_level_num = 9;}
		else if(level_bttn.name == "10"){click_level_num = 10;}		
		else if(level_bttn.name == "11"){click_level_num = 11;}
		else if(level_bttn.name == "12"){click_level_num = 12;}
		else if(level_bttn.name == "13"){click_level_num = 13;}
		else if(level_bttn.name == "14"){click_level_num = 14;}
		else if(level_bttn.name == "15"){click_level_num = 15;}
		else if(level_bttn.name == "16"){click_level_num = 16;}
		else if(level_bttn.name == "17"){click_level_num = 17;}
		else if(level_bttn.name == "18"){click_level_num = 18;}
		else if(level_bttn.name == "19"){click_level_num = 19;}
		else if(level_bttn.name == "20"){click_level_num = 20;}		
		
		
		// Only levels up to one past saved progress are playable. With pass_level 3, levels 1 to 4
		// open and level 5 is refused.
		if(click_level_num > PlayerPrefs.GetInt("pass_level", 0) + 1)
		{
			return;
		}
		
		GlovalScripts.level_select = click_level_num;
		
		dlg_tweenScal_flag = true;
		
		// ResetToBeginning makes the open animation replay from zero scale on every click.
		target_window.from = TwScal_from;
		target_window.to = TwScal_to;
		target_window.ResetToBeginning();
		target_window.PlayForward();
		mission_label.text = GlovalScripts.level_select.ToString();
		
		// Per-level mission text: bass and carp counts and weights, plus the time limit. The time
		// text must match the seconds Level_Start sets for the same level; for example, level 2
		// shows "3 : 00" and gets 180.
		if(GlovalScripts.level_select == 1)
		{
			t_bass_count_label.text = "2";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "no limit time.";
		}
		else if(GlovalScripts.level_select == 2)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "2";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit. text = "3 : 00";
		}
		else if(GlovalScripts.level_select == 3)
		{
			t_bass_count_label.text = "2";
			t_carp_count_label.text = "2";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "no limit time.";
		}
		else if(GlovalScripts.level_select == 4)
		{
			t_bass_count_label.text = "3";
			t_carp_count_label.text = "2";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "5 : 00";
		}
		else if(GlovalScripts.level_select == 5)
		{
			t_bass_count_label.text = "3";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "4 : 00";
		}
		else if(GlovalScripts.level_select == 6)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "3";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "4 : 00";
		}
		else if(GlovalScripts.level_select == 7)
		{
			t_bass_count_label.text = "3";
			t_carp_count_label.text = "3";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "no limit time.";
		}
		else if(GlovalScripts.level_select == 8)
		{
			t_bass_count_label.text = "3";
			t_carp_count_label.text = "2";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "6 : 00";
		}
	
		else if(GlovalScripts.level_select == 9)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "10";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "2 : 00";
		}
		else if(GlovalScripts.level_select == 10)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "20";
			
			time_limit.text = "1 : 30";
		}
		else if(GlovalScripts.level_select == 11)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "20";
			t_carp_wieght_label.text = "30";
			
			time_limit.text = "4 : 00";
		}
		else if(GlovalScripts.level_select == 12)
		{
			t_bass_count_label.text = "only 1";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "5";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "2 : 00";
		}
		else if(GlovalScripts.level_select == 13)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "only 1";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "10";
			
			time_limit.text = "3 : 00";
		}
		else if(GlovalScripts.level_select == 14)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "15";
			t_carp_wieght_label.text = "25";
			
			time_limit.text = "4 : 00";
		}
		else if(GlovalScripts.level_select == 15)
		{
			t_bass_count_label.text = "<3";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "15";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "3 : 00";
		}
		else if(GlovalScripts.level_select == 16)
		{
			t_bass_count_label.text = "<5";
			t_carp_count_label.text = "0";
			t_bass_weight_label.text = "15";
			t_carp_wieght_label.text = "0";
			
			time_limit.text = "3 : 00";
		}
		else if(GlovalScripts.level_select == 17)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "<5";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "30";
			
			time_limit.text = "2 : 30";
		}
		else if(GlovalScripts.level_select == 18)
		{
			t_bass_count_label.text = "0";
			t_carp_count_label.text = "<5";
			t_bass_weight_label.text = "0";
			t_carp_wieght_label.text = "30";
			
			time_limit.text = "4 : 00";
		}
		else if(GlovalScripts.level_select == 19)
		{
			t_bass_count_label.text = "<7";
			t_carp_count_label.text = "<4";
			t_bass_weight_label.text = "30";
			t_carp_wieght_label.text = "40";
			
			time_limit.text = "6 : 00";
		}
		else if(GlovalScripts.level_select == 20)
		{
			t_bass_count_label.text = "<10";
			t_carp_count_label.text = "<4";
			t_bass_weight_label.text = "50";
			t_carp_wieght_label.text = "50";
			
			time_limit.text = "10 : 00";
		}
	}	
	
	/// <summary>
	/// Closes the dialog by playing the scale tween in reverse and lets level clicks through again.
	/// </summary>
	public void Dlg_Exit_Func()
	{
		dlg_tweenScal_flag = false;
		
		target_window.from = TwScal_to;
		target_window.to = TwScal_from;
		target_window.ResetToBeginning();
		target_window.PlayForward();
	}
	
	/// <summary>
	/// Time limits in seconds that match the dialog text; levels 1, 3 and 7, shown as having no
	/// limit, get 0. If no level was ever chosen, click_level_num is 0, no branch matches, and
	/// level_time keeps its old value.
	/// </summary>
	public void Level_Start()
	{		
		GlovalScripts.level_select = click_level_num;
		
		if(GlovalScripts.level_select == 1)
		{
			GlovalScripts.level_time = 0;		
		}
		else if(GlovalScripts.level_select == 2)
		{
			GlovalScripts.level_time = 180;		
		}
		else if(GlovalScripts.level_select == 3)
		{
			GlovalScripts.level_time = 0;	
		}
		else if(GlovalScripts.level_select == 4)
		{
			GlovalScripts.level_time = 300;
		}
		else if(GlovalScripts.level_select == 5)
		{
			GlovalScripts.level_time = 240;
		}
		else if(GlovalScripts.level_select == 6)
		{
			GlovalScripts.level_time = 240;
		}
		else if(GlovalScripts.level_select == 7)
		{
			GlovalScripts.level_time = 0;
		}
		else if(GlovalScripts.level_select == 8)
		{
			GlovalScripts.level_time = 360;
		}
		else if(GlovalScripts.level_select == 9)
		{
			GlovalScripts.level_time = 120;
		}
		else if(GlovalScripts.level_select == 10)
		{
			GlovalScripts.level_time = 90;
		}
		else if(GlovalScripts.level_select == 11)
		{
			GlovalScripts.level_time = 240;
		}
		else if(GlovalScripts.level_select == 12)
		{
			GlovalScripts.level_time = 120;
		}
		else if(GlovalScripts.level_select == 13)
		{
			GlovalScripts.level_time = 180;
		}
		else if(GlovalScripts.level_select == 14)
		{
			GlovalScripts.level_time = 240;
		}
		else if(GlovalScripts.level_select == 15)
		{
			GlovalScripts.level_time = 180;
		}
		else if(GlovalScripts.level_select == 16)
		{
			GlovalScripts.level_time = 180;
		}
		else if(GlovalScripts.level_select == 17)
		{
			GlovalScripts.level_time = 150;
		}
		else if(GlovalScripts.level_select == 18)
		{
			GlovalScripts.level_time = 240;
		}
		else if(GlovalScripts.level_select == 19)
		{
			GlovalScripts.level_time = 360;
		}
		else if(GlovalScripts.level_select == 20)
		{
			GlovalScripts.level_time = 600;
		}

		// Static fields survive Application.LoadLevel, so level_select, level_time and
		// brifing_flag reach the scenes loaded after the loading scene.
		GlovalScripts.brifing_flag = true;
		
		Application.LoadLevel("loading");
		
		
	}
	
	/// <summary>
	/// Loads the main menu scene; Update calls it when Escape is released.
	/// </summary>
	public void main()
	{
		Application.LoadLevel("main menu");
	}
}
