// The game's four scenes, built in code the way the editor's scene files would hold them: the
// objects, their components, the Inspector values and what each tween end calls.
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		Engine.scenes["main menu"] = MainMenu;
		Engine.scenes["LevelSelectScene"] = LevelSelect;
		Engine.scenes["loading"] = Loading;
		Engine.scenes["Level_1"] = Level;
	}

	static GameObject Node(string name, GameObject parent)
	{
		GameObject node = new GameObject(name);
		if (parent != null) node.transform.parent = parent.transform;
		return node;
	}

	static GameObject Hidden(string name, GameObject parent)
	{
		GameObject node = Node(name, parent);
		node.SetActive(false);
		return node;
	}

	static T Add<T>(string name, GameObject parent) where T : Component, new()
	{
		return Node(name, parent).AddComponent<T>();
	}

	static UILabel Label(string name, GameObject parent, string text)
	{
		UILabel label = Add<UILabel>(name, parent);
		label.text = text;
		return label;
	}

	/// <summary>
	/// A window that a script opens and closes with its TweenScale: closed at scale 0.
	/// </summary>
	static TweenScale Panel(string name, GameObject parent)
	{
		TweenScale panel = Add<TweenScale>(name, parent);
		panel.enabled = false;
		panel.duration = 0.3f;
		panel.transform.localScale = new Vector3(0f, 0f, 0f);
		return panel;
	}

	static void MainMenu()
	{
		Add<Example>("Example", null);
		MainSceneScript menu = Add<MainSceneScript>("MainSceneScript", null);
		GameObject ui = Node("UI Root", null);
		menu.main_windows_pannel_Obj = Node("main_windows_pannel", ui);
		menu.exit_window_pannel_Obj = Hidden("exit_window_pannel", ui);
	}

	static void LevelSelect()
	{
		levelSelect map = Add<levelSelect>("levelSelect", null);
		GameObject ui = Node("UI Root", null);
		GameObject buttons = Node("levels", ui);
		GameObject paths = Node("paths", ui);
		GameObject signs = Node("signs", ui);
		map.level_bttn_sprite = new UISprite[20];
		map.level_passed_path = new GameObject[20];
		map.level_sign_image = new GameObject[20];
		for (int i = 0; i < 20; i++)
		{
			map.level_bttn_sprite[i] = Add<UISprite>((i + 1).ToString(), buttons);
			map.level_bttn_sprite[i].gameObject.AddComponent<UIButton>();
			map.level_passed_path[i] = Hidden("path_" + i, paths);
			map.level_sign_image[i] = Hidden("sign_" + i, signs);
		}
		map.target_window = Panel("target_window", ui);
		GameObject dialog = map.target_window.gameObject;
		map.mission_label = Label("mission_label", dialog, "");
		map.t_bass_count_label = Label("t_bass_count_label", dialog, "");
		map.t_carp_count_label = Label("t_carp_count_label", dialog, "");
		map.t_bass_weight_label = Label("t_bass_weight_label", dialog, "");
		map.t_carp_wieght_label = Label("t_carp_wieght_label", dialog, "");
		map.time_limit = Label("time_limit", dialog, "");
	}

	static void Loading()
	{
		LoadingScript loading = Add<LoadingScript>("LoadingScript", null);
		loading.slider = Node("slider", Node("UI Root", null));
		loading.slider.AddComponent<UISlider>();
	}

	static void Level()
	{
		GameLogicScipt game = Add<GameLogicScipt>("GameLogic", null);
		game.platform_Android_flag = false;
		game.power_bar_delta_val = 0.005f;
		game.meter_step_time = 0.2f;
		game.meter_step_lenght = 10;

		GameObject world = game.obj_3d = Node("3D", null);
		game.camera_Rot_Obj = Node("camera_Rot_Obj", world);
		GameObject mainCamera = Node("Main Camera", game.camera_Rot_Obj);
		mainCamera.AddComponent<Camera>().fieldOfView = 70f;
		game.cma_feildOfView = mainCamera.AddComponent<TweenFOV>();
		game.cma_feildOfView.enabled = false;
		game.stick_Obj = Node("stick", world);
		game.megabend = game.stick_Obj.AddComponent<MegaBend>();
		game.twRotation = Add<TweenRotation>("reel", game.stick_Obj);
		game.twRotation.enabled = false;
		game.rill_audio_source = game.twRotation.gameObject.AddComponent<AudioSource>();
		game.strike_Obj = Hidden("strike", world);
		game.fish_place = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			game.fish_place[i] = Hidden("fish_place_" + i, world);
		}
		GameObject water = Node("water", world);
		water.tag = "placeObj";
		water.transform.localPosition = new Vector3(0f, -17f, 0f);
		water.AddComponent<Collider>().isTrigger = true;

		// The lure runs only once the line is cast: it falls to the water and plays the fish.
		game.fish_rope_Obj = Hidden("fish_rope_Obj", world);
		game.real_rope = Node("real_rope", game.fish_rope_Obj);
		game.megaWireScript = game.real_rope.AddComponent<MegaWire>();
		game.vurtual_rope = Hidden("vurtual_rope", game.fish_rope_Obj);
		JCoColliderScript lure = Add<JCoColliderScript>("lure", game.fish_rope_Obj);
		lure.transform.localPosition = new Vector3(30f, 0f, 8f);
		lure.gameObject.AddComponent<Rigidbody>();
		lure.gameObject.AddComponent<Collider>();
		lure.water_splash = Hidden("water_splash", world);
		lure.cma_Fov = game.cma_feildOfView;
		lure.cma_Fov.onFinished = lure.camera_fov_Func;
		lure.fish_Obj = new GameObject[6];
		lure.twRot_fish = new TweenRotation[6];
		for (int i = 0; i < 6; i++)
		{
			lure.fish_Obj[i] = Hidden("fish_" + i, world);
			lure.twRot_fish[i] = lure.fish_Obj[i].AddComponent<TweenRotation>();
			lure.twRot_fish[i].enabled = false;
			lure.twRot_fish[i].onFinished = lure.Fish_end_rot_Func;
		}

		// The catch camera shows the fish while its zoom plays, then the catch is counted.
		game.fish_camera = Hidden("fish_camera", null);
		game.fish_camera.AddComponent<Camera>().fieldOfView = 70f;
		TweenFOV catchZoom = game.fish_camera.AddComponent<TweenFOV>();
		catchZoom.from = 70f;
		catchZoom.to = 40f;
		catchZoom.duration = 2f;
		catchZoom.onFinished = game.Ch_camera_end_func;
		game.ch_top_camera = Hidden("ch_top_camera", null);
		game.ch_fish = new GameObject[6];
		game.ch_dead_fish = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			game.ch_fish[i] = Hidden("ch_fish_" + i, game.fish_camera);
			game.ch_dead_fish[i] = Hidden("ch_dead_fish_" + i, game.ch_top_camera);
		}

		GameObject ui = Node("UI Root", null);
		game.meter_label = Label("meter_label", ui, "");
		game.power_bar = Add<UISprite>("power_bar", ui);
		game.power_bar.fillAmount = 0.5f;
		game.fish_bar = Add<UISprite>("fish_bar", ui);
		game.throw_sprite = Add<UISprite>("throw_sprite", ui);
		game.throw_power_sprit = Add<UISprite>("throw_power_sprit", game.throw_sprite.gameObject);
		game.throw_power_sprit.fillAmount = 0f;
		game.time_lable_obj = Hidden("time_lable_obj", ui);
		game.timeUILabel = Label("timeUILabel", game.time_lable_obj, "");
		GameObject goals = Node("goals", ui);
		game.t_bass_count_label = Label("t_bass_count_label", goals, "");
		game.t_carp_count_label = Label("t_carp_count_label", goals, "");
		game.t_bass_weight_label = Label("t_bass_weight_label", goals, "");
		game.t_carp_wieght_label = Label("t_carp_wieght_label", goals, "");
		game.c_bass_count_label = Label("c_bass_count_label", goals, "");
		game.c_carp_count_label = Label("c_carp_count_label", goals, "");
		game.c_bass_weight_label = Label("c_bass_weight_label", goals, "");
		game.c_carp_wieght_label = Label("c_carp_wieght_label", goals, "");
		game.pause_black_background = Hidden("pause_black_background", ui);

		game.mission_brifing_twScal = Panel("mission_brifing", ui);
		GameObject briefing = game.mission_brifing_twScal.gameObject;
		game.mission_label = Label("mission_label", briefing, "");
		game.b_stripe_bass_label = Label("b_stripe_bass_label", briefing, "");
		game.b_carp_label = Label("b_carp_label", briefing, "");
		game.b_stripe_bass_weight_label = Label("b_stripe_bass_weight_label", briefing, "");
		game.b_carp_weight_label = Label("b_carp_weight_label", briefing, "");
		game.pause_twScal = Panel("pause", ui);
		game.missed_twScal = Panel("missed", ui);
		game.missed_fish_name_label = Label("missed_fish_name_label", game.missed_twScal.gameObject, "");
		game.missed_fish_weight_label = Label("missed_fish_weight_label", game.missed_twScal.gameObject, "");
		game.win_twScal = Panel("win", ui);
		game.succese_win_mission_label = Label("succese_win_mission_label", game.win_twScal.gameObject, "mission ");
		game.succese_win_cached_label = Label("succese_win_cached_label", game.win_twScal.gameObject, "fish caught ");
		game.chached_win_twScal = Panel("chached_win", ui);
		game.fish_name_label = Label("fish_name_label", game.chached_win_twScal.gameObject, "");
		game.fish_weight_label = Label("fish_weight_label", game.chached_win_twScal.gameObject, "");
		game.mission_failed_twScal = Panel("mission_failed", ui);
		game.missed_level_label = Label("missed_level_label", game.mission_failed_twScal.gameObject, "");
	}
}
