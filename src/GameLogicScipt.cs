/*
 * Runs one fishing round in a Unity scene: charging and releasing a cast, waiting for a bite,
 * fighting the fish with a tension bar and a distance meter, and deciding between a single catch,
 * a miss, mission success or a timer failure. UI buttons call Chach_Bttn_Press_Func and
 * Chach_Bttn_Relese_Func to set the held flag that Update reads every frame; the first release
 * casts and rolls the fish, after which Update counts down to a bite and then drives the rod, line
 * and camera. Level rules sit in repeated chains keyed on GlovalScripts.level_select in Start,
 * Update, Ch_camera_end_func and the replay methods. Catch totals, the timer and round flags are
 * shared through static GlovalScripts fields. Restarts go through Application.LoadLevel, so this
 * component's fields start fresh while the static totals persist unless a method zeroes them.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
public class GameLogicScipt : MonoBehaviour
{
	public AudioSource rill_audio_source;

	public GameObject pause_black_background;

	public GameObject obj_3d;

	public bool platform_Android_flag;

	public MegaBend megabend;

	public MegaWire megaWireScript;

	public GameObject camera_Rot_Obj;

	/// <summary>
	/// Scale of the random per-frame change to power_bar during the fight; with the default 0.05 a
	/// held frame moves the fill by between -0.05 and +0.4.
	/// </summary>
	public float power_bar_delta_val;

	public UILabel meter_label;

	public float fish_bar_delta_val;

	public TweenScale pause_twScal;

	public GameObject stick_Obj;

	public TweenScale missed_twScal;

	public TweenScale win_twScal;

	public TweenScale mission_failed_twScal;

	public TweenScale chached_win_twScal;

	public TweenScale mission_brifing_twScal;

	/// <summary>
	/// True until the first release of the action button; while true, holding charges the throw
	/// meter. Chach_Bttn_Relese_Func clears it, and nothing here sets it again before the scene
	/// reloads.
	/// </summary>
	public bool throw_flag;

	/// <summary>
	/// Z angle the rod eases toward while the button is held before the cast.
	/// </summary>
	public float throw_Z_val;

	public TweenRotation twRotation;

	public float bend_nomal_angle;

	/// <summary>
	/// Set by Update once fish_wait_time runs out after the line lands; from then on the tension
	/// bar, distance countdown and rod steering are active. Nothing in this class clears it again.
	/// </summary>
	public bool chach_start_falg;

	public float bend_high_angle;

	public float alpa_angle;

	public float stick_Z_min_val;

	public float stick_Z_max_val;

	public float stick_Z_val;

	public float stick_X_val;

	public TweenFOV cma_feildOfView;

	public GameObject fish_rope_Obj;

	public GameObject real_rope;

	public GameObject vurtual_rope;

	public GameObject fish_camera;

	public GameObject[] ch_fish;

	public GameObject ch_top_camera;

	public GameObject[] ch_dead_fish;

	public GameObject camera_focous;

	public float fish_wait_time;

	/// <summary>
	/// Cast distance rolled on release from the throw power, 80 to 149; meter_dleta eases toward it
	/// before the bite.
	/// </summary>
	public int meter;

	/// <summary>
	/// Seconds between distance steps: reeling takes distance off every meter_step_time, and
	/// otherwise one metre is added every twice that.
	/// </summary>
	public float meter_step_time;

	/// <summary>
	/// While true, the camera yaw and rod tilt ease toward the side held in buho_index; cleared
	/// when GlovalScripts.fish_move_index is 0.
	/// </summary>
	private bool RL_Flag;

	/// <summary>
	/// Accumulator for the distance step timer, reset to 0 at each step; the constructor starts it
	/// at 2.
	/// </summary>
	public float meter_minuse_time;

	public int meter_step_lenght;

	public UISprite power_bar;

	public UISprite fish_bar;

	public UISprite throw_power_sprit;

	public UISprite throw_sprite;

	public UILabel fish_name_label;

	public UILabel fish_weight_label;

	public UILabel t_bass_count_label;

	public UILabel t_carp_count_label;

	public UILabel t_bass_weight_label;

	public UILabel t_carp_wieght_label;

	public UILabel c_bass_count_label;

	public UILabel c_carp_count_label;

	public UILabel c_bass_weight_label;

	public UILabel c_carp_wieght_label;

	public UILabel missed_fish_name_label;

	public UILabel missed_fish_weight_label;

	public UILabel succese_win_mission_label;

	public UILabel succese_win_cached_label;

	public UILabel timeUILabel;

	/// <summary>
	/// Lets Missed_Func run its body once; the first call clears it.
	/// </summary>
	public bool missed_flag;

	public UILabel missed_level_label;

	public UILabel mission_label;

	public UILabel b_carp_label;

	public UILabel b_carp_weight_label;

	public UILabel b_stripe_bass_label;

	public UILabel b_stripe_bass_weight_label;

	/// <summary>
	/// Lets Chached_Win_Func run its body once per scene load.
	/// </summary>
	private bool chached_succese_once_flag;

	/// <summary>
	/// While true, Update keeps showing the caught-fish model and fish camera once
	/// GlovalScripts.chached_succese_flag is set; Ch_camera_end_func clears it.
	/// </summary>
	private bool chached_show_flag;

	/// <summary>
	/// One-shot guard for the vibration in Chached_Win_Func.
	/// </summary>
	private bool chach_jindong_once_flag;

	/// <summary>
	/// One-shot guard for the vibration when the fish bites.
	/// </summary>
	private bool eat_once_flag;

	/// <summary>
	/// True while the action button is held. Update reads it as charging the cast, winding the rod,
	/// reeling in or pulling the bar up, depending on the stage.
	/// </summary>
	private bool chachpress_flag;

	/// <summary>
	/// Vertical gravity fed to the wire each frame after the line lands; it eases toward -0.5 while
	/// reeling and toward -2 when slack.
	/// </summary>
	public float wireGravity_val;

	public bool chaching_flag;

	public GameObject time_lable_obj;

	public GameObject[] fish_place;

	public GameObject strike_Obj;

	/// <summary>
	/// Camera yaw offset in degrees, easing toward 15 times buho_index while the fish pulls
	/// sideways and back to 0 when it stops.
	/// </summary>
	private float y_delta_val;

	/// <summary>
	/// Sign of the fish's sideways pull, -1 or 1, taken from GlovalScripts.fish_move_index; it
	/// keeps its last value when the index returns to 0.
	/// </summary>
	private float buho_index;

	/// <summary>
	/// Rod X tilt in degrees, easing toward 40 times buho_index.
	/// </summary>
	private float x_stick_val;

	/// <summary>
	/// Set by the pause and end-of-round methods; while set, Update puts power_bar back to half at
	/// the top of each frame.
	/// </summary>
	private bool pause_flag;

	private float mouse_X;

	private float mouse_Y;

	private bool twFOV_once_flag;

	/// <summary>
	/// One-shot guard for the vibration in Missed_Func.
	/// </summary>
	private bool missed_once_flag;

	/// <summary>
	/// Distance shown on meter_label and published as GlovalScripts.start_meter; it is clamped to
	/// 1..150 before each display.
	/// </summary>
	private int meter_dleta;

	/// <summary>
	/// Species of the hooked fish, 0 for striped bass and 1 for carp, rolled on the cast.
	/// </summary>
	private int fish_account_num;

	/// <summary>
	/// Weight of the hooked fish as rolled on the cast: bass 1 to 5 or 10, carp 6 to 10 or 20.
	/// </summary>
	private int fish_account_weight;

	/// <summary>
	/// Direction the throw meter fill moves, +1 or -1, flipped when the fill leaves the 0.05 to
	/// 0.95 band.
	/// </summary>
	private int throw_power_direction;

	/// <summary>
	/// Ad helper created with the component; Start requests an interstitial and Start_func shows
	/// it.
	/// </summary>
	private myads myads;

	/// <summary>
	/// Sets defaults when the component is created. Public fields can be replaced by values
	/// serialized on the scene object, while private flags keep these values. The one-shot guards
	/// start true so each fires at most once per scene load.
	/// </summary>
	public GameLogicScipt()
	{
		this.power_bar_delta_val = 0.05f;
		this.fish_bar_delta_val = 0.05f;
		this.throw_flag = true;
		this.throw_Z_val = 100f;
		this.bend_nomal_angle = 30f;
		this.bend_high_angle = 60f;
		this.alpa_angle = 50f;
		this.stick_Z_min_val = 30f;
		this.stick_Z_max_val = 50f;
		this.stick_Z_val = 30f;
		this.stick_X_val = 40f;
		this.fish_wait_time = 1f;
		this.meter_minuse_time = 2f;
		this.meter_step_lenght = 1;
		this.missed_flag = true;
		this.chached_succese_once_flag = true;
		this.chached_show_flag = true;
		this.chach_jindong_once_flag = true;
		this.eat_once_flag = true;
		this.missed_once_flag = true;
		this.twFOV_once_flag = true;
		this.myads = new myads();
	}

	/// <summary>
	/// Shows the mission briefing on the first entry to a level, fills the briefing target labels,
	/// resets shared round flags and turns on the level's fishing spot and timer label.
	/// </summary>
	private void Start()
	{
		// Requested here so Start_func can show it when the briefing closes.
		this.myads.RequestInterstitial();
		// The briefing freezes time; without the flag, time runs normally from the start.
		if (GlovalScripts.brifing_flag)
		{
			// The briefing shows the level number; its counts and weights come from the chain
			// below.
			this.mission_label.text = GlovalScripts.level_select.ToString();
			this.obj_3d.gameObject.SetActive(false);
			this.pause_black_background.gameObject.SetActive(true);
			this.mission_brifing_twScal.delay = 0.5f;
			this.mission_brifing_twScal.from = new Vector3(0f, 0f, 0f);
			this.mission_brifing_twScal.to = new Vector3(1f, 1f, 1f);
			this.mission_brifing_twScal.ResetToBeginning();
			this.mission_brifing_twScal.PlayForward();
			// Cleared so a plain reload through Replay_func or Release_func skips the briefing;
			// Mission_failed_win_Func and Succese_Next_mission_func set it again.
			GlovalScripts.brifing_flag = false;
			// With timeScale 0, deltaTime is 0, so the easing and timers in Update hold still
			// until Start_func resumes time.
			Time.timeScale = 0f;
		}
		else
		{
			Time.timeScale = 1f;
		}
		// Briefing targets per level: fish counts, or strings such as "only 1" and "<5" for count
		// limits, and weights. Update writes the same values to the t_ labels every frame, and the
		// conditions that decide the win are in Ch_camera_end_func. Levels outside 1 to 20 match
		// no branch and keep the labels' scene text.
		if (GlovalScripts.level_select == 1)
		{
			this.b_stripe_bass_label.text = "2";
			this.b_carp_label.text = "0";
			this.b_stripe_bass_weight_label.text = "0";
			this.b_carp_weight_label.text = "0";
		}
		else
		{
			if (GlovalScripts.level_select == 2)
			{
				this.b_stripe_bass_label.text = "0";
				this.b_carp_label.text = "2";
				this.b_stripe_bass_weight_label.text = "0";
				this.b_carp_weight_label.text = "0";
			}
			else
			{
				if (GlovalScripts.level_select == 3)
				{
					this.b_stripe_bass_label.text = "2";
					this.b_carp_label.text = "2";
					this.b_stripe_bass_weight_label.text = "0";
					this.b_carp_weight_label.text = "0";
				}
				else
				{
					if (GlovalScripts.level_select == 4)
					{
						this.b_stripe_bass_label.text = "3";
						this.b_carp_label.text = "2";
						this.b_stripe_bass_weight_label.text = "0";
						this.b_carp_weight_label.text = "0";
					}
					else
					{
						if (GlovalScripts.level_select == 5)
						{
							this.b_stripe_bass_label.text = "3";
							this.b_carp_label.text = "0";
							this.b_stripe_bass_weight_label.text = "0";
							this.b_carp_weight_label.text = "0";
						}
						else
						{
							if (GlovalScripts.level_select == 6)
							{
								this.b_stripe_bass_label.text = "0";
								this.b_carp_label.text = "3";
								this.b_stripe_bass_weight_label.text = "0";
								this.b_carp_weight_label.text = "0";
							}
							else
							{
								if (GlovalScripts.level_select == 7)
								{
									this.b_stripe_bass_label.text = "3";
									this.b_carp_label.text = "3";
									this.b_stripe_bass_weight_label.text = "0";
									this.b_carp_weight_label.text = "0";
								}
								else
								{
									if (GlovalScripts.level_select == 8)
									{
										this.b_stripe_bass_label.text = "3";
										this.b_carp_label.text = "2";
										this.b_stripe_bass_weight_label.text = "0";
										this.b_carp_weight_label.text = "0";
									}
									else
									{
										if (GlovalScripts.level_select == 9)
										{
											this.b_stripe_bass_label.text = "0";
											this.b_carp_label.text = "0";
											this.b_stripe_bass_weight_label.text = "10";
											this.b_carp_weight_label.text = "0";
										}
										else
										{
											if (GlovalScripts.level_select == 10)
											{
												this.b_stripe_bass_label.text = "0";
												this.b_carp_label.text = "0";
												this.b_stripe_bass_weight_label.text = "0";
												this.b_carp_weight_label.text = "20";
											}
											else
											{
												if (GlovalScripts.level_select == 11)
												{
													this.b_stripe_bass_label.text = "0";
													this.b_carp_label.text = "0";
													this.b_stripe_bass_weight_label.text = "20";
													this.b_carp_weight_label.text = "30";
												}
												else
												{
													if (GlovalScripts.level_select == 12)
													{
														this.b_stripe_bass_label.text = "only 1";
														this.b_carp_label.text = "0";
														this.b_stripe_bass_weight_label.text = "5";
														this.b_carp_weight_label.text = "0";
													}
													else
													{
														if (GlovalScripts.level_select == 13)
														{
															this.b_stripe_bass_label.text = "0";
															this.b_carp_label.text = "only 1";
															this.b_stripe_bass_weight_label.text = "0";
															this.b_carp_weight_label.text = "10";
														}
														else
														{
															if (GlovalScripts.level_select == 14)
															{
																this.b_stripe_bass_label.text = "0";
																this.b_carp_label.text = "0";
																this.b_stripe_bass_weight_label.text = "15";
																this.b_carp_weight_label.text = "25";
															}
															else
															{
																if (GlovalScripts.level_select == 15)
																{
																	this.b_stripe_bass_label.text = "<3";
																	this.b_carp_label.text = "0";
																	this.b_stripe_bass_weight_label.text = "15";
																	this.b_carp_weight_label.text = "0";
																}
																else
																{
																	if (GlovalScripts.level_select == 16)
																	{
																		this.b_stripe_bass_label.text = "<5";
																		this.b_carp_label.text = "0";
																		this.b_stripe_bass_weight_label.text = "15";
																		this.b_carp_weight_label.text = "0";
																	}
																	else
																	{
																		if (GlovalScripts.level_select == 17)
																		{
																			this.b_stripe_bass_label.text = "0";
																			this.b_carp_label.text = "<5";
																			this.b_stripe_bass_weight_label.text = "0";
																			this.b_carp_weight_label.text = "30";
																		}
																		else
																		{
																			if (GlovalScripts.level_select == 18)
																			{
																				this.b_stripe_bass_label.text = "0";
																				this.b_carp_label.text = "<5";
																				this.b_stripe_bass_weight_label.text = "0";
																				this.b_carp_weight_label.text = "30";
																			}
																			else
																			{
																				if (GlovalScripts.level_select == 19)
																				{
																					this.b_stripe_bass_label.text = "<7";
																					this.b_carp_label.text = "<4";
																					this.b_stripe_bass_weight_label.text = "30";
																					this.b_carp_weight_label.text = "40";
																				}
																				else
																				{
																					if (GlovalScripts.level_select == 20)
																					{
																						this.b_stripe_bass_label.text = "<10";
																						this.b_carp_label.text = "<4";
																						this.b_stripe_bass_weight_label.text = "50";
																						this.b_carp_weight_label.text = "50";
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// The reel sound stays muted until the action button is pressed.
		this.rill_audio_source.mute = true;
		// Resolves the component on the object the inspector field already refers to, so both
		// fields must be assigned in the scene.
		this.megabend = this.megabend.GetComponent<MegaBend>();
		this.megaWireScript = this.megaWireScript.GetComponent<MegaWire>();
		// Shared round flags are reset: place_collider_flag and chached_succese_flag are read by
		// Update and set outside this class, while fish_move_flag, chach_start_flag and
		// line_color_flag are set by Update itself. start_meter holds 8 until the distance logic
		// overwrites it.
		GlovalScripts.place_collider_flag = false;
		GlovalScripts.fish_move_flag = false;
		GlovalScripts.start_meter = 8;
		GlovalScripts.chached_succese_flag = false;
		GlovalScripts.chach_start_flag = false;
		GlovalScripts.line_color_flag = false;
		// Each level turns on one of five fishing spots, index (level - 1) mod 5; for example
		// level 13 uses fish_place[2]. The timer label is hidden for levels 1, 3, 7 and 15, the
		// same levels for which Update never calls ElapsedTime. fish_place must hold at least five
		// entries.
		if (GlovalScripts.level_select == 1)
		{
			this.time_lable_obj.gameObject.SetActive(false);
			this.fish_place[0].gameObject.SetActive(true);
		}
		else
		{
			if (GlovalScripts.level_select == 2)
			{
				this.time_lable_obj.gameObject.SetActive(true);
				this.fish_place[1].gameObject.SetActive(true);
			}
			else
			{
				if (GlovalScripts.level_select == 3)
				{
					this.time_lable_obj.gameObject.SetActive(false);
					this.fish_place[2].gameObject.SetActive(true);
				}
				else
				{
					if (GlovalScripts.level_select == 4)
					{
						this.time_lable_obj.gameObject.SetActive(true);
						this.fish_place[3].gameObject.SetActive(true);
					}
					else
					{
						if (GlovalScripts.level_select == 5)
						{
							this.time_lable_obj.gameObject.SetActive(true);
							this.fish_place[4].gameObject.SetActive(true);
						}
						else
						{
							if (GlovalScripts.level_select == 6)
							{
								this.time_lable_obj.gameObject.SetActive(true);
								this.fish_place[0].gameObject.SetActive(true);
							}
							else
							{
								if (GlovalScripts.level_select == 7)
								{
									this.time_lable_obj.gameObject.SetActive(false);
									this.fish_place[1].gameObject.SetActive(true);
								}
								else
								{
									if (GlovalScripts.level_select == 8)
									{
										this.time_lable_obj.gameObject.SetActive(true);
										this.fish_place[2].gameObject.SetActive(true);
									}
									else
									{
										if (GlovalScripts.level_select == 9)
										{
											this.time_lable_obj.gameObject.SetActive(true);
											this.fish_place[3].gameObject.SetActive(true);
										}
										else
										{
											if (GlovalScripts.level_select == 10)
											{
												this.time_lable_obj.gameObject.SetActive(true);
												this.fish_place[4].gameObject.SetActive(true);
											}
											else
											{
												if (GlovalScripts.level_select == 11)
												{
													this.time_lable_obj.gameObject.SetActive(true);
													this.fish_place[0].gameObject.SetActive(true);
												}
												else
												{
													if (GlovalScripts.level_select == 12)
													{
														this.time_lable_obj.gameObject.SetActive(true);
														this.fish_place[1].gameObject.SetActive(true);
													}
													else
													{
														if (GlovalScripts.level_select == 13)
														{
															this.time_lable_obj.gameObject.SetActive(true);
															this.fish_place[2].gameObject.SetActive(true);
														}
														else
														{
															if (GlovalScripts.level_select == 14)
															{
																this.time_lable_obj.gameObject.SetActive(true);
																this.fish_place[3].gameObject.SetActive(true);
															}
															else
															{
																if (GlovalScripts.level_select == 15)
																{
																	this.time_lable_obj.gameObject.SetActive(false);
																	this.fish_place[4].gameObject.SetActive(true);
																}
																else
																{
																	if (GlovalScripts.level_select == 16)
																	{
																		this.time_lable_obj.gameObject.SetActive(true);
																		this.fish_place[0].gameObject.SetActive(true);
																	}
																	else
																	{
																		if (GlovalScripts.level_select == 17)
																		{
																			this.time_lable_obj.gameObject.SetActive(true);
																			this.fish_place[1].gameObject.SetActive(true);
																		}
																		else
																		{
																			if (GlovalScripts.level_select == 18)
																			{
																				this.time_lable_obj.gameObject.SetActive(true);
																				this.fish_place[2].gameObject.SetActive(true);
																			}
																			else
																			{
																				if (GlovalScripts.level_select == 19)
																				{
																					this.time_lable_obj.gameObject.SetActive(true);
																					this.fish_place[3].gameObject.SetActive(true);
																				}
																				else
																				{
																					if (GlovalScripts.level_select == 20)
																					{
																						this.time_lable_obj.gameObject.SetActive(true);
																						this.fish_place[4].gameObject.SetActive(true);
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Counts the shared level timer down by frame time and refreshes the label. When it drops
	/// below zero the failure panel opens and the timer is pinned to 0. The failure method sets
	/// timeScale to 0, so deltaTime becomes 0 and the pinned value stays at 0 on later frames
	/// instead of going negative again.
	/// </summary>
	private void ElapsedTime()
	{
		GlovalScripts.level_time -= Time.deltaTime;
		if (GlovalScripts.level_time < 0f)
		{
			this.Mission_failed_win_Func();
			GlovalScripts.level_time = 0f;
		}
		// The return value is not used; the call is made for the label write inside GetTimeString.
		this.GetTimeString(GlovalScripts.level_time);
	}

	/// <summary>
	/// Formats seconds as "MM : SS" and writes the result straight to the timer label. Example:
	/// 125.7 gives minutes = 2 and seconds = 5, producing "02 : 05". Negative input is never
	/// passed because ElapsedTime clamps at 0.
	/// </summary>
	private string GetTimeString(float sec)
	{
		int minutes = (int)sec / 60;
		int seconds = (int)sec - minutes * 60;
		string seconds_text = seconds.ToString();
		if (seconds < 10)
		{
			seconds_text = "0" + seconds.ToString();
		}
		string minutes_text = minutes.ToString();
		if (minutes < 10)
		{
			minutes_text = "0" + minutes.ToString();
		}
		string result = minutes_text + " : " + seconds_text;
		this.timeUILabel.text = result;
		return result;
	}

	/// <summary>
	/// Per-frame driver of the round, in this order: throw meter, level target and progress labels
	/// with the timer, catch display, tension bar and miss check, distance meter, rod and line
	/// before and after the bite, then fight steering and rod bend. Each stage reads flags set by
	/// the button handlers and by GlovalScripts.
	/// </summary>
	private void Update()
	{
		// Pause and end screens pin the bar to half here; later steps in the same frame can still
		// move it.
		if (this.pause_flag)
		{
			this.power_bar.fillAmount = 0.5f;
		}
		// Before the cast, holding the button sweeps the throw meter back and forth at one full
		// fill per second, and the value at release picks the distance band. After the cast the
		// throw UI is hidden.
		if (this.throw_flag)
		{
			if (this.chachpress_flag)
			{
				if (this.throw_power_sprit.fillAmount < 0.05f)
				{
					this.throw_power_direction = 1;
				}
				else
				{
					if (this.throw_power_sprit.fillAmount > 0.95f)
					{
						this.throw_power_direction = -1;
					}
				}
				// Example: at fill 0.96 the direction turns -1 and a 0.02 s frame brings it to
				// 0.94; it keeps falling until it drops below 0.05, then rises again.
				this.throw_power_sprit.fillAmount += Time.deltaTime * this.throw_power_direction;
			}
		}
		else
		{
			this.throw_sprite.gameObject.SetActive(false);
		}
		// Writes the level's targets to the t_ labels and the running totals to the c_ labels
		// every frame; the same levels that show the timer label also tick the countdown here.
		if (GlovalScripts.level_select == 1)
		{
			this.t_bass_count_label.text = "2";
			this.t_carp_count_label.text = "0";
			this.t_bass_weight_label.text = "0";
			this.t_carp_wieght_label.text = "0";
			this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
			this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
			this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
			this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
		}
		else
		{
			if (GlovalScripts.level_select == 2)
			{
				this.t_bass_count_label.text = "0";
				this.t_carp_count_label.text = "2";
				this.t_bass_weight_label.text = "0";
				this.t_carp_wieght_label.text = "0";
				this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
				this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
				this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
				this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
				this.ElapsedTime();
			}
			else
			{
				if (GlovalScripts.level_select == 3)
				{
					this.t_bass_count_label.text = "2";
					this.t_carp_count_label.text = "2";
					this.t_bass_weight_label.text = "0";
					this.t_carp_wieght_label.text = "0";
					this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
					this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
					this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
					this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
				}
				else
				{
					if (GlovalScripts.level_select == 4)
					{
						this.t_bass_count_label.text = "3";
						this.t_carp_count_label.text = "2";
						this.t_bass_weight_label.text = "0";
						this.t_carp_wieght_label.text = "0";
						this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
						this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
						this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
						this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
						this.ElapsedTime();
					}
					else
					{
						if (GlovalScripts.level_select == 5)
						{
							this.t_bass_count_label.text = "3";
							this.t_carp_count_label.text = "0";
							this.t_bass_weight_label.text = "0";
							this.t_carp_wieght_label.text = "0";
							this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
							this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
							this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
							this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
							this.ElapsedTime();
						}
						else
						{
							if (GlovalScripts.level_select == 6)
							{
								this.t_bass_count_label.text = "0";
								this.t_carp_count_label.text = "3";
								this.t_bass_weight_label.text = "0";
								this.t_carp_wieght_label.text = "0";
								this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
								this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
								this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
								this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
								this.ElapsedTime();
							}
							else
							{
								if (GlovalScripts.level_select == 7)
								{
									this.t_bass_count_label.text = "3";
									this.t_carp_count_label.text = "3";
									this.t_bass_weight_label.text = "0";
									this.t_carp_wieght_label.text = "0";
									this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
									this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
									this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
									this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
								}
								else
								{
									if (GlovalScripts.level_select == 8)
									{
										this.t_bass_count_label.text = "3";
										this.t_carp_count_label.text = "2";
										this.t_bass_weight_label.text = "0";
										this.t_carp_wieght_label.text = "0";
										this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
										this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
										this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
										this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
										this.ElapsedTime();
									}
									else
									{
										if (GlovalScripts.level_select == 9)
										{
											this.t_bass_count_label.text = "0";
											this.t_carp_count_label.text = "0";
											this.t_bass_weight_label.text = "10";
											this.t_carp_wieght_label.text = "0";
											this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
											this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
											this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
											this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
											this.ElapsedTime();
										}
										else
										{
											if (GlovalScripts.level_select == 10)
											{
												this.t_bass_count_label.text = "0";
												this.t_carp_count_label.text = "0";
												this.t_bass_weight_label.text = "0";
												this.t_carp_wieght_label.text = "20";
												this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
												this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
												this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
												this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
												this.ElapsedTime();
											}
											else
											{
												if (GlovalScripts.level_select == 11)
												{
													this.t_bass_count_label.text = "0";
													this.t_carp_count_label.text = "0";
													this.t_bass_weight_label.text = "20";
													this.t_carp_wieght_label.text = "30";
													this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
													this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
													this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
													this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
													this.ElapsedTime();
												}
												else
												{
													if (GlovalScripts.level_select == 12)
													{
														this.t_bass_count_label.text = "only 1";
														this.t_carp_count_label.text = "0";
														this.t_bass_weight_label.text = "5";
														this.t_carp_wieght_label.text = "0";
														this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
														this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
														this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
														this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
														this.ElapsedTime();
													}
													else
													{
														if (GlovalScripts.level_select == 13)
														{
															this.t_bass_count_label.text = "0";
															this.t_carp_count_label.text = "only 1";
															this.t_bass_weight_label.text = "0";
															this.t_carp_wieght_label.text = "10";
															this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
															this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
															this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
															this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
															this.ElapsedTime();
														}
														else
														{
															if (GlovalScripts.level_select == 14)
															{
																this.t_bass_count_label.text = "0";
																this.t_carp_count_label.text = "0";
																this.t_bass_weight_label.text = "15";
																this.t_carp_wieght_label.text = "25";
																this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
																this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
																this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
																this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
																this.ElapsedTime();
															}
															else
															{
																if (GlovalScripts.level_select == 15)
																{
																	this.t_bass_count_label.text = "<3";
																	this.t_carp_count_label.text = "0";
																	this.t_bass_weight_label.text = "15";
																	this.t_carp_wieght_label.text = "0";
																	this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
																	this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
																	this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
																	this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
																}
																else
																{
																	if (GlovalScripts.level_select == 16)
																	{
																		this.t_bass_count_label.text = "<5";
																		this.t_carp_count_label.text = "0";
																		this.t_bass_weight_label.text = "15";
																		this.t_carp_wieght_label.text = "0";
																		this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
																		this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
																		this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
																		this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
																		this.ElapsedTime();
																	}
																	else
																	{
																		if (GlovalScripts.level_select == 17)
																		{
																			this.t_bass_count_label.text = "0";
																			this.t_carp_count_label.text = "<5";
																			this.t_bass_weight_label.text = "0";
																			this.t_carp_wieght_label.text = "30";
																			this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
																			this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
																			this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
																			this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
																			this.ElapsedTime();
																		}
																		else
																		{
																			if (GlovalScripts.level_select == 18)
																			{
																				this.t_bass_count_label.text = "0";
																				this.t_carp_count_label.text = "<5";
																				this.t_bass_weight_label.text = "0";
																				this.t_carp_wieght_label.text = "30";
																				this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
																				this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
																				this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
																				this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
																				this.ElapsedTime();
																			}
																			else
																			{
																				if (GlovalScripts.level_select == 19)
																				{
																					this.t_bass_count_label.text = "<7";
																					this.t_carp_count_label.text = "<4";
																					this.t_bass_weight_label.text = "30";
																					this.t_carp_wieght_label.text = "40";
																					this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
																					this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
																					this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
																					this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
																					this.ElapsedTime();
																				}
																				else
																				{
																					if (GlovalScripts.level_select == 20)
																					{
																						this.t_bass_count_label.text = "<10";
																						this.t_carp_count_label.text = "<4";
																						this.t_bass_weight_label.text = "50";
																						this.t_carp_wieght_label.text = "50";
																						this.c_bass_count_label.text = GlovalScripts.chach_Striped_bass_fish_num.ToString();
																						this.c_carp_count_label.text = GlovalScripts.chach_crap_fish_num.ToString();
																						this.c_bass_weight_label.text = GlovalScripts.striped_bass_weight.ToString();
																						this.c_carp_wieght_label.text = GlovalScripts.crap_weight.ToString();
																						this.ElapsedTime();
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Once a successful catch is reported through GlovalScripts, the bar is held at half and,
		// until Ch_camera_end_func runs, the rope is hidden and the model for this species and
		// weight is shown through the fish camera.
		if (GlovalScripts.chached_succese_flag)
		{
			this.power_bar.fillAmount = 0.5f;
			if (this.chached_show_flag)
			{
				this.fish_rope_Obj.gameObject.SetActive(false);
				// Model choice: bass 1 to 3 uses ch_fish[0], 4 or 5 uses [1], 10 uses [2]; carp 6
				// to 8 uses [3], 9 or 10 uses [4], 20 uses [5]. These bands cover every weight
				// rolled on release, so each catch maps to exactly one model.
				if (this.fish_account_num == 0)
				{
					if (this.fish_account_weight < 4)
					{
						this.ch_fish[0].gameObject.SetActive(true);
					}
					else
					{
						if (this.fish_account_weight == 4 || this.fish_account_weight == 5)
						{
							this.ch_fish[1].gameObject.SetActive(true);
						}
						else
						{
							if (this.fish_account_weight == 10)
							{
								this.ch_fish[2].gameObject.SetActive(true);
							}
						}
					}
				}
				else
				{
					if (this.fish_account_num == 1)
					{
						if (this.fish_account_weight < 9)
						{
							this.ch_fish[3].gameObject.SetActive(true);
						}
						else
						{
							if (this.fish_account_weight == 9 || this.fish_account_weight == 10)
							{
								this.ch_fish[4].gameObject.SetActive(true);
							}
							else
							{
								if (this.fish_account_weight == 20)
								{
									this.ch_fish[5].gameObject.SetActive(true);
								}
							}
						}
					}
				}
				this.cma_feildOfView.gameObject.SetActive(false);
				// The fish camera object replaces the camera object that carries the FOV tween,
				// and the distance readout is hidden while the catch is shown.
				this.fish_camera.gameObject.SetActive(true);
				this.meter_label.gameObject.SetActive(false);
			}
		}
		// Tension during the fight changes by a random amount each frame, not scaled by frame
		// time. With power_bar_delta_val 0.05, holding adds between -0.05 and 0.4, and letting go
		// removes between 0.2 and -0.05, so holding tends to fill the bar and releasing tends to
		// drain it.
		if (this.chach_start_falg)
		{
			if (this.chachpress_flag)
			{
				this.power_bar.fillAmount += UnityEngine.Random.Range(-this.power_bar_delta_val, this.power_bar_delta_val * 8f);
			}
			else
			{
				this.power_bar.fillAmount -= UnityEngine.Random.Range(this.power_bar_delta_val * 4f, -this.power_bar_delta_val);
			}
		}
		// Both ends of the bar are danger zones: above 0.95, or at 0.05 and below, the bar turns
		// red and the shared line colour flag is set; in between it is white and the flag is
		// cleared.
		if (this.power_bar.fillAmount > 0.95f)
		{
			GlovalScripts.line_color_flag = true;
			this.power_bar.color = new Color(1f, 0f, 0f);
		}
		else
		{
			if (this.power_bar.fillAmount <= 0.95f && this.power_bar.fillAmount > 0.05f)
			{
				GlovalScripts.line_color_flag = false;
				this.power_bar.color = new Color(1f, 1f, 1f);
			}
			else
			{
				if (this.power_bar.fillAmount <= 0.05f)
				{
					GlovalScripts.line_color_flag = true;
					this.power_bar.color = new Color(1f, 0f, 0f);
				}
			}
		}
		// A bar exactly full or exactly empty loses the fish; Missed_Func acts only on its first
		// call.
		if (this.power_bar.fillAmount == 1f)
		{
			this.Missed_Func();
		}
		else
		{
			if (this.power_bar.fillAmount == 0f)
			{
				this.Missed_Func();
			}
		}
		// Before the bite the shown distance eases toward the cast distance, and the cast to int
		// drops the fraction each frame. Example: from 8 toward 140 with deltaTime 0.02, 8 + 132 ×
		// 0.02 = 10.64 gives 10.
		if (!this.chach_start_falg)
		{
			this.meter_dleta = (int)Mathf.Lerp(this.meter_dleta, this.meter, Time.deltaTime);
		}
		// Clamped to 1..150 before it is shown and published; the changes made further down in
		// this frame are clamped on the next frame.
		if (this.meter_dleta > 150)
		{
			this.meter_dleta = 150;
		}
		else
		{
			if (this.meter_dleta < 1)
			{
				this.meter_dleta = 1;
			}
		}
		GlovalScripts.start_meter = this.meter_dleta;
		this.meter_label.text = this.meter_dleta.ToString() + " M";
		// During the fight, holding the button reels in, and every meter_step_time seconds a
		// random step is taken off. Otherwise, including before the bite, the distance grows by
		// one metre every 2 × meter_step_time seconds.
		if (this.chachpress_flag && this.chach_start_falg)
		{
			this.meter_minuse_time += Time.deltaTime;
			if (this.meter_minuse_time > this.meter_step_time)
			{
				this.meter_minuse_time = 0f;
				// The result can fall below 1 here; the clamp at the top of the next frame brings
				// it back.
				this.meter_dleta -= UnityEngine.Random.Range(2, this.meter_step_lenght);
			}
		}
		else
		{
			this.meter_minuse_time += Time.deltaTime;
			if (this.meter_minuse_time > this.meter_step_time * 2f)
			{
				this.meter_minuse_time = 0f;
				// With the line slack the fish gains one metre per step; the 150 cap applies on
				// the next frame.
				this.meter_dleta++;
			}
		}
		// Before the cast, holding the button winds the rod toward throw_Z_val, re-rolls the bite
		// wait to 10..19 seconds each frame and sets the wire mesher to two sides. Only the roll
		// on the last held frame before release counts.
		if (this.throw_flag && !this.chach_start_falg)
		{
			if (this.chachpress_flag)
			{
				this.stick_Obj.transform.localRotation = Quaternion.Euler(this.stick_Obj.transform.localEulerAngles.x, this.stick_Obj.transform.localEulerAngles.y, Mathf.Lerp(this.stick_Obj.transform.localEulerAngles.z, this.throw_Z_val, Time.deltaTime * 5f));
				this.fish_wait_time = UnityEngine.Random.Range(10, 20);
				this.megaWireScript.strandedMesher.sides = 2;
			}
		}
		else
		{
			// After the cast the rope stays visible unless a catch is being shown, and the rod
			// eases back to 20 degrees on Z.
			if (!GlovalScripts.chached_succese_flag)
			{
				this.fish_rope_Obj.gameObject.SetActive(true);
			}
			this.stick_Obj.transform.localRotation = Quaternion.Euler(this.stick_Obj.transform.localEulerAngles.x, this.stick_Obj.transform.localEulerAngles.y, Mathf.Lerp(this.stick_Obj.transform.localEulerAngles.z, 20f, Time.deltaTime * 5f));
			// Once the line has landed, signalled through place_collider_flag, wire gravity eases
			// to -0.5 while reeling or to -2 when slack, and the bite timer counts down only while
			// the button is up.
			if (GlovalScripts.place_collider_flag)
			{
				if (this.chachpress_flag)
				{
					this.wireGravity_val = Mathf.Lerp(this.wireGravity_val, -0.5f, Time.deltaTime);
					this.megaWireScript.gravity = new Vector3(0f, this.wireGravity_val, 0f);
				}
				else
				{
					this.wireGravity_val = Mathf.Lerp(this.wireGravity_val, -2f, Time.deltaTime);
					this.megaWireScript.gravity = new Vector3(0f, this.wireGravity_val, 0f);
				}
				if (!this.chachpress_flag)
				{
					this.fish_wait_time -= Time.deltaTime;
					// When the wait expires the fish bites: the wire mesher's segments per unit
					// drop to 0, the fight starts both locally and in GlovalScripts, and the
					// device vibrates once. The wait is reset to 2 seconds.
					if (this.fish_wait_time < 0f)
					{
						this.fish_wait_time = 2f;
						this.megaWireScript.strandedMesher.SegsPerUnit = 0f;
						this.chach_start_falg = true;
						GlovalScripts.chach_start_flag = true;
						if (this.eat_once_flag)
						{
							Handheld.Vibrate();
							this.eat_once_flag = false;
						}
					}
				}
			}
		}
		// Fight steering: the fish's sideways direction from GlovalScripts.fish_move_index swings
		// the camera yaw slowly and the rod X tilt faster. Android also raises the held bend angle
		// to 70. Device tilt or mouse position is copied into mouse_X and mouse_Y.
		if (this.chach_start_falg)
		{
			if (this.platform_Android_flag)
			{
				this.mouse_X = Input.acceleration.x;
				this.mouse_Y = Input.acceleration.y;
				// Raises the Z target the rod is pulled to while the button is held, from the
				// default 30 to 50.
				this.stick_Z_val = 50f;
				this.bend_high_angle = 70f;
				// An index of -1 or 1 sets the side and starts easing; 0 stops it and eases both
				// angles back toward 0; any other value changes nothing this frame. Example: yaw
				// at 0 easing toward 15 with deltaTime 0.02 moves by 15 × 0.004 = 0.06 degrees in
				// one frame.
				if (GlovalScripts.fish_move_index == -1)
				{
					this.buho_index = -1f;
					this.RL_Flag = true;
				}
				else
				{
					if (GlovalScripts.fish_move_index == 0)
					{
						this.RL_Flag = false;
						this.y_delta_val = Mathf.Lerp(this.y_delta_val, 0f, Time.deltaTime * 0.2f);
						this.x_stick_val = Mathf.Lerp(this.x_stick_val, 0f, Time.deltaTime);
					}
					else
					{
						if (GlovalScripts.fish_move_index == 1)
						{
							this.buho_index = 1f;
							this.RL_Flag = true;
						}
					}
				}
				if (this.RL_Flag)
				{
					this.y_delta_val = Mathf.Lerp(this.y_delta_val, 15f * this.buho_index, Time.deltaTime * 0.2f);
					this.x_stick_val = Mathf.Lerp(this.x_stick_val, 40f * this.buho_index, Time.deltaTime);
				}
				this.stick_Obj.transform.localRotation = Quaternion.Euler(this.x_stick_val, this.stick_Obj.transform.localEulerAngles.y, this.stick_Obj.transform.localEulerAngles.z);
				this.camera_Rot_Obj.transform.localRotation = Quaternion.Euler(this.camera_Rot_Obj.transform.localEulerAngles.x, this.y_delta_val, this.camera_Rot_Obj.transform.localEulerAngles.z);
			}
			else
			{
				this.mouse_X = Input.mousePosition.x;
				this.mouse_Y = Input.mousePosition.y;
				this.stick_Z_val = 50f;
				if (GlovalScripts.fish_move_index == -1)
				{
					this.buho_index = -1f;
					this.RL_Flag = true;
				}
				else
				{
					if (GlovalScripts.fish_move_index == 0)
					{
						this.RL_Flag = false;
						this.y_delta_val = Mathf.Lerp(this.y_delta_val, 0f, Time.deltaTime * 0.2f);
						this.x_stick_val = Mathf.Lerp(this.x_stick_val, 0f, Time.deltaTime);
					}
					else
					{
						if (GlovalScripts.fish_move_index == 1)
						{
							this.buho_index = 1f;
							this.RL_Flag = true;
						}
					}
				}
				if (this.RL_Flag)
				{
					this.y_delta_val = Mathf.Lerp(this.y_delta_val, 15f * this.buho_index, Time.deltaTime * 0.2f);
					this.x_stick_val = Mathf.Lerp(this.x_stick_val, 40f * this.buho_index, Time.deltaTime);
				}
				this.camera_Rot_Obj.transform.localRotation = Quaternion.Euler(this.camera_Rot_Obj.transform.localEulerAngles.x, this.y_delta_val, this.camera_Rot_Obj.transform.localEulerAngles.z);
				this.stick_Obj.transform.localRotation = Quaternion.Euler(this.x_stick_val, this.stick_Obj.transform.localEulerAngles.y, this.stick_Obj.transform.localEulerAngles.z);
			}
			// Rod bend follows the button: held, it eases quickly to bend_high_angle and the rod
			// tilts to stick_Z_val; released with chaching_flag set, it eases to bend_nomal_angle;
			// released otherwise, it relaxes to 1 degree.
			if (this.chachpress_flag)
			{
				this.megabend.angle = Mathf.Lerp(this.megabend.angle, this.bend_high_angle, Time.deltaTime * 5f);
				this.stick_Obj.transform.localRotation = Quaternion.Euler(this.x_stick_val, this.stick_Obj.transform.localEulerAngles.y, Mathf.Lerp(this.stick_Obj.transform.localEulerAngles.z, this.stick_Z_val, Time.deltaTime * 5f));
			}
			else
			{
				if (this.chaching_flag)
				{
					this.megabend.angle = Mathf.Lerp(this.megabend.angle, this.bend_nomal_angle, Time.deltaTime * 10f);
					this.stick_Obj.transform.localRotation = Quaternion.Euler(this.x_stick_val, this.stick_Obj.transform.localEulerAngles.y, Mathf.Lerp(this.stick_Obj.transform.localEulerAngles.z, this.stick_Z_val, Time.deltaTime * 5f));
				}
				else
				{
					this.megabend.angle = Mathf.Lerp(this.megabend.angle, 1f, Time.deltaTime * 10f);
				}
			}
		}
		// Every fight frame swaps the real rope for the virtual one, lets the fish move and shows
		// the strike indicator.
		if (this.chach_start_falg)
		{
			this.real_rope.gameObject.SetActive(false);
			this.vurtual_rope.gameObject.SetActive(true);
			GlovalScripts.fish_move_flag = true;
			this.strike_Obj.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Removes the totals that Ch_camera_end_func added for this fish, then reloads the scene for a
	/// new cast. Fields of this component reset on reload, while the shared totals keep the
	/// adjusted values.
	/// </summary>
	public void Release_func()
	{
		if (this.fish_account_num == 0)
		{
			GlovalScripts.chach_Striped_bass_fish_num--;
			GlovalScripts.striped_bass_weight -= this.fish_account_weight;
		}
		else
		{
			if (this.fish_account_num == 1)
			{
				GlovalScripts.chach_crap_fish_num--;
				GlovalScripts.crap_weight -= this.fish_account_weight;
			}
		}
		// Loads by scene name, so the next cast runs on a fresh component with new rolls and
		// one-shot guards.
		Application.LoadLevel("Level_1");
	}

	/// <summary>
	/// Reloads for a new cast without touching the shared totals or the timer.
	/// </summary>
	public void Replay_func()
	{
		Application.LoadLevel("Level_1");
	}

	/// <summary>
	/// Restarts the mission: totals go to zero and the timer to the level's limit, for example 180
	/// s for level 2. Levels 1, 3 and 7 get 0; level 15 gets 180 although Update does not run its
	/// countdown. This table matches the one in Succese_Next_mission_func.
	/// </summary>
	public void Mission_Replay_func()
	{
		GlovalScripts.chach_crap_fish_num = 0;
		GlovalScripts.crap_weight = 0;
		GlovalScripts.chach_Striped_bass_fish_num = 0;
		GlovalScripts.striped_bass_weight = 0;
		if (GlovalScripts.level_select == 1)
		{
			GlovalScripts.level_time = 0f;
		}
		else
		{
			if (GlovalScripts.level_select == 2)
			{
				GlovalScripts.level_time = 180f;
			}
			else
			{
				if (GlovalScripts.level_select == 3)
				{
					GlovalScripts.level_time = 0f;
				}
				else
				{
					if (GlovalScripts.level_select == 4)
					{
						GlovalScripts.level_time = 300f;
					}
					else
					{
						if (GlovalScripts.level_select == 5)
						{
							GlovalScripts.level_time = 240f;
						}
						else
						{
							if (GlovalScripts.level_select == 6)
							{
								GlovalScripts.level_time = 240f;
							}
							else
							{
								if (GlovalScripts.level_select == 7)
								{
									GlovalScripts.level_time = 0f;
								}
								else
								{
									if (GlovalScripts.level_select == 8)
									{
										GlovalScripts.level_time = 360f;
									}
									else
									{
										if (GlovalScripts.level_select == 9)
										{
											GlovalScripts.level_time = 120f;
										}
										else
										{
											if (GlovalScripts.level_select == 10)
											{
												GlovalScripts.level_time = 90f;
											}
											else
											{
												if (GlovalScripts.level_select == 11)
												{
													GlovalScripts.level_time = 240f;
												}
												else
												{
													if (GlovalScripts.level_select == 12)
													{
														GlovalScripts.level_time = 120f;
													}
													else
													{
														if (GlovalScripts.level_select == 13)
														{
															GlovalScripts.level_time = 180f;
														}
														else
														{
															if (GlovalScripts.level_select == 14)
															{
																GlovalScripts.level_time = 240f;
															}
															else
															{
																if (GlovalScripts.level_select == 15)
																{
																	GlovalScripts.level_time = 180f;
																}
																else
																{
																	if (GlovalScripts.level_select == 16)
																	{
																		GlovalScripts.level_time = 180f;
																	}
																	else
																	{
																		if (GlovalScripts.level_select == 17)
																		{
																			GlovalScripts.level_time = 150f;
																		}
																		else
																		{
																			if (GlovalScripts.level_select == 18)
																			{
																				GlovalScripts.level_time = 240f;
																			}
																			else
																			{
																				if (GlovalScripts.level_select == 19)
																				{
																					GlovalScripts.level_time = 360f;
																				}
																				else
																				{
																					if (GlovalScripts.level_select == 20)
																					{
																						GlovalScripts.level_time = 600f;
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		Application.LoadLevel("Level_1");
	}

	/// <summary>
	/// Shows the lost-fish panel with the fish's name and weight and freezes time. Update can reach
	/// this on many frames, so missed_flag, cleared at the end, makes every later call return at
	/// once.
	/// </summary>
	public void Missed_Func()
	{
		if (!this.missed_flag)
		{
			return;
		}
		if (this.missed_once_flag)
		{
			Handheld.Vibrate();
			this.missed_once_flag = false;
		}
		this.meter_label.gameObject.SetActive(false);
		if (this.fish_account_num == 0)
		{
			this.missed_fish_name_label.text = "striped bass";
		}
		else
		{
			if (this.fish_account_num == 1)
			{
				this.missed_fish_name_label.text = "carp";
			}
		}
		this.missed_fish_weight_label.text = this.fish_account_weight.ToString();
		// With time stopped, deltaTime-driven motion in Update holds still while the panel is up.
		Time.timeScale = 0f;
		this.obj_3d.gameObject.SetActive(false);
		this.pause_black_background.SetActive(true);
		this.missed_twScal.from = new Vector3(0f, 0f, 0f);
		this.missed_twScal.to = new Vector3(1f, 1f, 1f);
		this.missed_twScal.ResetToBeginning();
		this.missed_twScal.PlayForward();
		this.missed_flag = false;
	}

	/// <summary>
	/// Closes the briefing opened in Start: shows the requested interstitial, restores the 3D view,
	/// shrinks the briefing panel and resumes time.
	/// </summary>
	public void Start_func()
	{
		GlovalScripts.show_ad_flag = true;
		this.myads.ShowInterstitial();
		this.pause_black_background.gameObject.SetActive(false);
		this.obj_3d.gameObject.SetActive(true);
		this.mission_brifing_twScal.from = new Vector3(1f, 1f, 1f);
		this.mission_brifing_twScal.to = new Vector3(0f, 0f, 0f);
		this.mission_brifing_twScal.ResetToBeginning();
		this.mission_brifing_twScal.PlayForward();
		GlovalScripts.brifing_flag = false;
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Freezes time and shows the pause panel; Update still runs, but with deltaTime at 0 its
	/// timers and easing stop.
	/// </summary>
	public void Pause_Bttn_Func()
	{
		this.pause_flag = true;
		Time.timeScale = 0f;
		this.meter_label.gameObject.SetActive(false);
		this.pause_black_background.gameObject.SetActive(true);
		this.obj_3d.gameObject.SetActive(false);
		this.pause_twScal.from = new Vector3(0f, 0f, 0f);
		this.pause_twScal.to = new Vector3(1f, 1f, 1f);
		this.pause_twScal.ResetToBeginning();
		this.pause_twScal.PlayForward();
		this.power_bar.fillAmount = 0.5f;
	}

	/// <summary>
	/// Clears the catch totals and returns to level selection; the level timer is not changed here.
	/// </summary>
	public void MainMenu_Bttn_Func()
	{
		GlovalScripts.show_ad_flag = true;
		GlovalScripts.chach_crap_fish_num = 0;
		GlovalScripts.crap_weight = 0;
		GlovalScripts.chach_Striped_bass_fish_num = 0;
		GlovalScripts.striped_bass_weight = 0;
		Application.LoadLevel("LevelSelectScene");
	}

	/// <summary>
	/// Reverses Pause_Bttn_Func: shows the distance and 3D view again, shrinks the panel to zero
	/// and resumes time.
	/// </summary>
	public void Resume_Bttn_Func()
	{
		this.pause_flag = false;
		Time.timeScale = 1f;
		this.meter_label.gameObject.SetActive(true);
		this.obj_3d.gameObject.SetActive(true);
		this.pause_black_background.gameObject.SetActive(false);
		this.pause_twScal.from = new Vector3(1f, 1f, 1f);
		this.pause_twScal.to = new Vector3(0f, 0f, 0f);
		this.pause_twScal.ResetToBeginning();
		this.pause_twScal.PlayForward();
	}

	/// <summary>
	/// Shows the mission-complete panel with time left running, unlike the miss and failure panels.
	/// Both labels have text appended to what they already hold: the total fish count and the level
	/// number.
	/// </summary>
	public void Succese_mission_Func()
	{
		this.pause_flag = true;
		Time.timeScale = 1f;
		this.pause_black_background.gameObject.SetActive(true);
		this.obj_3d.gameObject.SetActive(false);
		this.win_twScal.from = new Vector3(0f, 0f, 0f);
		this.win_twScal.to = new Vector3(1f, 1f, 1f);
		this.win_twScal.ResetToBeginning();
		this.win_twScal.PlayForward();
		this.succese_win_cached_label.text = this.succese_win_cached_label.text + (GlovalScripts.chach_crap_fish_num + GlovalScripts.chach_Striped_bass_fish_num).ToString();
		this.succese_win_mission_label.text = this.succese_win_mission_label.text + GlovalScripts.level_select.ToString();
	}

	/// <summary>
	/// Unlocks the next level only when the level won is the newest reached. The level number is
	/// advanced before the time lookup, so the table below is read for the new level. Past level
	/// 20, no branch matches and level_time keeps its old value.
	/// </summary>
	public void Succese_Next_mission_func()
	{
		GlovalScripts.brifing_flag = true;
		this.pause_flag = true;
		// Example: winning level 4 with pass_level at 6 leaves pass_level at 6 but still moves on
		// to level 5.
		if (GlovalScripts.level_select > PlayerPrefs.GetInt("pass_level"))
		{
			PlayerPrefs.SetInt("pass_level", GlovalScripts.level_select);
		}
		GlovalScripts.level_select++;
		GlovalScripts.chach_crap_fish_num = 0;
		GlovalScripts.crap_weight = 0;
		GlovalScripts.chach_Striped_bass_fish_num = 0;
		GlovalScripts.striped_bass_weight = 0;
		if (GlovalScripts.level_select == 1)
		{
			GlovalScripts.level_time = 0f;
		}
		else
		{
			if (GlovalScripts.level_select == 2)
			{
				GlovalScripts.level_time = 180f;
			}
			else
			{
				if (GlovalScripts.level_select == 3)
				{
					GlovalScripts.level_time = 0f;
				}
				else
				{
					if (GlovalScripts.level_select == 4)
					{
						GlovalScripts.level_time = 300f;
					}
					else
					{
						if (GlovalScripts.level_select == 5)
						{
							GlovalScripts.level_time = 240f;
						}
						else
						{
							if (GlovalScripts.level_select == 6)
							{
								GlovalScripts.level_time = 240f;
							}
							else
							{
								if (GlovalScripts.level_select == 7)
								{
									GlovalScripts.level_time = 0f;
								}
								else
								{
									if (GlovalScripts.level_select == 8)
									{
										GlovalScripts.level_time = 360f;
									}
									else
									{
										if (GlovalScripts.level_select == 9)
										{
											GlovalScripts.level_time = 120f;
										}
										else
										{
											if (GlovalScripts.level_select == 10)
											{
												GlovalScripts.level_time = 90f;
											}
											else
											{
												if (GlovalScripts.level_select == 11)
												{
													GlovalScripts.level_time = 240f;
												}
												else
												{
													if (GlovalScripts.level_select == 12)
													{
														GlovalScripts.level_time = 120f;
													}
													else
													{
														if (GlovalScripts.level_select == 13)
														{
															GlovalScripts.level_time = 180f;
														}
														else
														{
															if (GlovalScripts.level_select == 14)
															{
																GlovalScripts.level_time = 240f;
															}
															else
															{
																if (GlovalScripts.level_select == 15)
																{
																	GlovalScripts.level_time = 180f;
																}
																else
																{
																	if (GlovalScripts.level_select == 16)
																	{
																		GlovalScripts.level_time = 180f;
																	}
																	else
																	{
																		if (GlovalScripts.level_select == 17)
																		{
																			GlovalScripts.level_time = 150f;
																		}
																		else
																		{
																			if (GlovalScripts.level_select == 18)
																			{
																				GlovalScripts.level_time = 240f;
																			}
																			else
																			{
																				if (GlovalScripts.level_select == 19)
																				{
																					GlovalScripts.level_time = 360f;
																				}
																				else
																				{
																					if (GlovalScripts.level_select == 20)
																					{
																						GlovalScripts.level_time = 600f;
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		Application.LoadLevel("Level_1");
	}

	/// <summary>
	/// Shows the single-fish catch panel with name and weight once per scene load, vibrating once,
	/// and keeps time running. pause_flag is set even on repeat calls that return early.
	/// </summary>
	public void Chached_Win_Func()
	{
		this.pause_flag = true;
		if (!this.chached_succese_once_flag)
		{
			return;
		}
		if (this.chach_jindong_once_flag)
		{
			Handheld.Vibrate();
			this.chach_jindong_once_flag = false;
		}
		if (this.fish_account_num == 0)
		{
			this.fish_name_label.text = "Striped_bass";
		}
		else
		{
			if (this.fish_account_num == 1)
			{
				this.fish_name_label.text = "carp";
			}
		}
		this.fish_weight_label.text = this.fish_account_weight.ToString();
		// Turns off the missed panel's object, so only the catch panel is visible if both were
		// triggered.
		this.missed_twScal.gameObject.SetActive(false);
		Time.timeScale = 1f;
		this.obj_3d.gameObject.SetActive(false);
		this.chached_win_twScal.from = new Vector3(0f, 0f, 0f);
		this.chached_win_twScal.to = new Vector3(1f, 1f, 1f);
		this.chached_win_twScal.ResetToBeginning();
		this.chached_win_twScal.PlayForward();
		this.chached_succese_once_flag = false;
	}

	/// <summary>
	/// Timer-ran-out failure: hides the timer group and the distance, freezes time and shows the
	/// failed panel with the level number.
	/// </summary>
	public void Mission_failed_win_Func()
	{
		this.pause_flag = true;
		// Turns off the timer label's parent, hiding the whole timer group.
		this.timeUILabel.transform.parent.gameObject.SetActive(false);
		this.meter_label.gameObject.SetActive(false);
		Time.timeScale = 0f;
		this.missed_level_label.text = GlovalScripts.level_select.ToString();
		this.pause_black_background.gameObject.SetActive(true);
		this.obj_3d.gameObject.SetActive(false);
		this.mission_failed_twScal.from = new Vector3(0f, 0f, 0f);
		this.mission_failed_twScal.to = new Vector3(1f, 1f, 1f);
		this.mission_failed_twScal.ResetToBeginning();
		this.mission_failed_twScal.PlayForward();
		// Start on the next load reads this flag to show the briefing and freeze time again.
		GlovalScripts.brifing_flag = true;
	}

	/// <summary>
	/// Button down: unmutes the reel and marks the button held. After the cast it also spins the
	/// reel a full turn in half a second.
	/// </summary>
	public void Chach_Bttn_Press_Func()
	{
		this.rill_audio_source.mute = false;
		this.chachpress_flag = true;
		if (!this.throw_flag)
		{
			this.twRotation.from = new Vector3(0f, 0f, 0f);
			this.twRotation.to = new Vector3(0f, 0f, 360f);
			this.twRotation.duration = 0.5f;
			this.twRotation.ResetToBeginning();
			this.twRotation.PlayForward();
		}
	}

	/// <summary>
	/// Button up: mutes the reel and clears the held flag. After the cast it unwinds the reel over
	/// 3 seconds; on the first release it performs the cast instead.
	/// </summary>
	public void Chach_Bttn_Relese_Func()
	{
		this.rill_audio_source.mute = true;
		this.chachpress_flag = false;
		if (!this.throw_flag)
		{
			this.twRotation.from = new Vector3(0f, 0f, 360f);
			this.twRotation.to = new Vector3(0f, 0f, 0f);
			this.twRotation.duration = 3f;
			this.twRotation.ResetToBeginning();
			this.twRotation.PlayForward();
		}
		else
		{
			// Throw power picks a 10-metre distance band with an exclusive upper bound: 0.9 and
			// above gives 140..149, each 0.1 lower drops the band by 10, and below 0.4 gives
			// 80..89. Example: a fill of 0.73 gives 120..129.
			if (this.throw_power_sprit.fillAmount >= 0.9f)
			{
				this.meter = UnityEngine.Random.Range(140, 150);
			}
			else
			{
				if (this.throw_power_sprit.fillAmount >= 0.8f && this.throw_power_sprit.fillAmount < 0.9f)
				{
					this.meter = UnityEngine.Random.Range(130, 140);
				}
				else
				{
					if (this.throw_power_sprit.fillAmount >= 0.7f && this.throw_power_sprit.fillAmount < 0.8f)
					{
						this.meter = UnityEngine.Random.Range(120, 130);
					}
					else
					{
						if (this.throw_power_sprit.fillAmount >= 0.6f && this.throw_power_sprit.fillAmount < 0.7f)
						{
							this.meter = UnityEngine.Random.Range(110, 120);
						}
						else
						{
							if (this.throw_power_sprit.fillAmount >= 0.5f && this.throw_power_sprit.fillAmount < 0.6f)
							{
								this.meter = UnityEngine.Random.Range(100, 110);
							}
							else
							{
								if (this.throw_power_sprit.fillAmount >= 0.4f && this.throw_power_sprit.fillAmount < 0.5f)
								{
									this.meter = UnityEngine.Random.Range(90, 100);
								}
								else
								{
									if (this.throw_power_sprit.fillAmount < 0.4f)
									{
										this.meter = UnityEngine.Random.Range(80, 90);
									}
								}
							}
						}
					}
				}
			}
			// Published at once; Update then eases meter_dleta toward meter until the bite.
			GlovalScripts.start_meter = this.meter;
			this.cma_feildOfView.from = 70f;
			this.cma_feildOfView.to = 40f;
			this.cma_feildOfView.ResetToBeginning();
			this.cma_feildOfView.PlayForward();
			// Random.Range with int arguments excludes the upper bound, so the species is 0 or 1
			// with equal chance.
			this.fish_account_num = UnityEngine.Random.Range(0, 2);
			// Species and weight are copied to GlovalScripts so other components can read the
			// hooked fish.
			GlovalScripts.current_fish_num = this.fish_account_num;
			if (this.fish_account_num == 0)
			{
				// Bass roll 1..9 and any roll above 5 becomes 10, so each of 1..5 has a 1 in 9
				// chance and 10 has 4 in 9. Carp roll 6..19 and any roll above 10 becomes 20, so
				// each of 6..10 has 1 in 14 and 20 has 9 in 14.
				this.fish_account_weight = UnityEngine.Random.Range(1, 10);
				if (this.fish_account_weight > 5)
				{
					this.fish_account_weight = 10;
				}
			}
			else
			{
				if (this.fish_account_num == 1)
				{
					this.fish_account_weight = UnityEngine.Random.Range(6, 20);
					if (this.fish_account_weight > 10)
					{
						this.fish_account_weight = 20;
					}
				}
			}
			GlovalScripts.current_fish_weight = this.fish_account_weight;
		}
		// Cleared on every release, so each later press and release in this scene counts as
		// reeling, not casting.
		this.throw_flag = false;
	}

	/// <summary>
	/// Runs when the catch camera sequence ends: adds the fish to the shared totals, swaps the live
	/// model for the dead one, then picks mission success or the single-catch panel. The totals are
	/// added before the checks, so the fish just caught counts toward the goal.
	/// </summary>
	public void Ch_camera_end_func()
	{
		if (this.fish_account_num == 0)
		{
			GlovalScripts.chach_Striped_bass_fish_num++;
			GlovalScripts.striped_bass_weight += this.fish_account_weight;
		}
		else
		{
			if (this.fish_account_num == 1)
			{
				GlovalScripts.chach_crap_fish_num++;
				GlovalScripts.crap_weight += this.fish_account_weight;
			}
		}
		this.chached_show_flag = false;
		this.fish_camera.gameObject.SetActive(false);
		// ch_fish must hold at least six entries; every live model is hidden, not only the one
		// shown.
		for (int i = 0; i < 6; i++)
		{
			this.ch_fish[i].gameObject.SetActive(false);
		}
		this.ch_top_camera.gameObject.SetActive(true);
		// The dead model index follows the same species and weight bands as the live model chosen
		// in Update.
		if (this.fish_account_num == 0)
		{
			if (this.fish_account_weight < 4)
			{
				this.ch_dead_fish[0].SetActive(true);
			}
			else
			{
				if (this.fish_account_weight == 4 || this.fish_account_weight == 5)
				{
					this.ch_dead_fish[1].SetActive(true);
				}
				else
				{
					if (this.fish_account_weight == 10)
					{
						this.ch_dead_fish[2].SetActive(true);
					}
				}
			}
		}
		else
		{
			if (this.fish_account_num == 1)
			{
				if (this.fish_account_weight < 9)
				{
					this.ch_dead_fish[3].SetActive(true);
				}
				else
				{
					if (this.fish_account_weight == 9 || this.fish_account_weight == 10)
					{
						this.ch_dead_fish[4].SetActive(true);
					}
					else
					{
						if (this.fish_account_weight == 20)
						{
							this.ch_dead_fish[5].SetActive(true);
						}
					}
				}
			}
		}
		// Win rules per level: levels 1 and 2 need exactly 2 of one species; 3 to 8 need minimum
		// counts; 9 to 11 need total weights; 12 and 13 need exactly one fish plus a weight; 14
		// needs both weights; 15 to 20 combine minimum weights with maximum counts. Example on
		// level 15: bass of 5 and 10 make 15 with 2 caught and pass, while a fourth bass can never
		// pass. Levels outside 1 to 20 call neither method.
		if (GlovalScripts.level_select == 1)
		{
			if (GlovalScripts.chach_Striped_bass_fish_num == 2)
			{
				this.Succese_mission_Func();
			}
			else
			{
				this.Chached_Win_Func();
			}
		}
		else
		{
			if (GlovalScripts.level_select == 2)
			{
				if (GlovalScripts.chach_crap_fish_num == 2)
				{
					this.Succese_mission_Func();
				}
				else
				{
					this.Chached_Win_Func();
				}
			}
			else
			{
				if (GlovalScripts.level_select == 3)
				{
					if (GlovalScripts.chach_Striped_bass_fish_num >= 2 && GlovalScripts.chach_crap_fish_num >= 2)
					{
						this.Succese_mission_Func();
					}
					else
					{
						this.Chached_Win_Func();
					}
				}
				else
				{
					if (GlovalScripts.level_select == 4)
					{
						if (GlovalScripts.chach_Striped_bass_fish_num >= 3 && GlovalScripts.chach_crap_fish_num >= 2)
						{
							this.Succese_mission_Func();
						}
						else
						{
							this.Chached_Win_Func();
						}
					}
					else
					{
						if (GlovalScripts.level_select == 5)
						{
							if (GlovalScripts.chach_Striped_bass_fish_num >= 3)
							{
								this.Succese_mission_Func();
							}
							else
							{
								this.Chached_Win_Func();
							}
						}
						else
						{
							if (GlovalScripts.level_select == 6)
							{
								if (GlovalScripts.chach_crap_fish_num >= 3)
								{
									this.Succese_mission_Func();
								}
								else
								{
									this.Chached_Win_Func();
								}
							}
							else
							{
								if (GlovalScripts.level_select == 7)
								{
									if (GlovalScripts.chach_Striped_bass_fish_num >= 3 && GlovalScripts.chach_crap_fish_num >= 3)
									{
										this.Succese_mission_Func();
									}
									else
									{
										this.Chached_Win_Func();
									}
								}
								else
								{
									if (GlovalScripts.level_select == 8)
									{
										if (GlovalScripts.chach_Striped_bass_fish_num >= 3 && GlovalScripts.chach_crap_fish_num >= 2)
										{
											this.Succese_mission_Func();
										}
										else
										{
											this.Chached_Win_Func();
										}
									}
									else
									{
										if (GlovalScripts.level_select == 9)
										{
											if (GlovalScripts.striped_bass_weight >= 10)
											{
												this.Succese_mission_Func();
											}
											else
											{
												this.Chached_Win_Func();
											}
										}
										else
										{
											if (GlovalScripts.level_select == 10)
											{
												if (GlovalScripts.crap_weight >= 20)
												{
													this.Succese_mission_Func();
												}
												else
												{
													this.Chached_Win_Func();
												}
											}
											else
											{
												if (GlovalScripts.level_select == 11)
												{
													if (GlovalScripts.crap_weight >= 30 && GlovalScripts.striped_bass_weight >= 20)
													{
														this.Succese_mission_Func();
													}
													else
													{
														this.Chached_Win_Func();
													}
												}
												else
												{
													if (GlovalScripts.level_select == 12)
													{
														if (GlovalScripts.chach_Striped_bass_fish_num == 1 && GlovalScripts.striped_bass_weight >= 5)
														{
															this.Succese_mission_Func();
														}
														else
														{
															this.Chached_Win_Func();
														}
													}
													else
													{
														if (GlovalScripts.level_select == 13)
														{
															if (GlovalScripts.chach_crap_fish_num == 1 && GlovalScripts.crap_weight >= 10)
															{
																this.Succese_mission_Func();
															}
															else
															{
																this.Chached_Win_Func();
															}
														}
														else
														{
															if (GlovalScripts.level_select == 14)
															{
																if (GlovalScripts.striped_bass_weight >= 15 && GlovalScripts.crap_weight >= 25)
																{
																	this.Succese_mission_Func();
																}
																else
																{
																	this.Chached_Win_Func();
																}
															}
															else
															{
																if (GlovalScripts.level_select == 15)
																{
																	if (GlovalScripts.striped_bass_weight >= 15 && GlovalScripts.chach_Striped_bass_fish_num <= 3)
																	{
																		this.Succese_mission_Func();
																	}
																	else
																	{
																		this.Chached_Win_Func();
																	}
																}
																else
																{
																	if (GlovalScripts.level_select == 16)
																	{
																		if (GlovalScripts.striped_bass_weight >= 15 && GlovalScripts.chach_Striped_bass_fish_num <= 5)
																		{
																			this.Succese_mission_Func();
																		}
																		else
																		{
																			this.Chached_Win_Func();
																		}
																	}
																	else
																	{
																		if (GlovalScripts.level_select == 17)
																		{
																			if (GlovalScripts.crap_weight >= 30 && GlovalScripts.chach_crap_fish_num <= 5)
																			{
																				this.Succese_mission_Func();
																			}
																			else
																			{
																				this.Chached_Win_Func();
																			}
																		}
																		else
																		{
																			if (GlovalScripts.level_select == 18)
																			{
																				if (GlovalScripts.crap_weight >= 30 && GlovalScripts.chach_crap_fish_num <= 5)
																				{
																					this.Succese_mission_Func();
																				}
																				else
																				{
																					this.Chached_Win_Func();
																				}
																			}
																			else
																			{
																				if (GlovalScripts.level_select == 19)
																				{
																					// Level 19 needs at least 40 of carp weight and 30
																					// of bass weight, with no more than 7 bass and 4
																					// carp caught.
																					if (GlovalScripts.crap_weight >= 40 && GlovalScripts.chach_Striped_bass_fish_num <= 7 && GlovalScripts.striped_bass_weight >= 30 && GlovalScripts.chach_crap_fish_num <= 4)
																					{
																						this.Succese_mission_Func();
																					}
																					else
																					{
																						this.Chached_Win_Func();
																					}
																				}
																				else
																				{
																					if (GlovalScripts.level_select == 20)
																					{
																						if (GlovalScripts.crap_weight >= 50 && GlovalScripts.chach_Striped_bass_fish_num <= 10 && GlovalScripts.striped_bass_weight >= 50 && GlovalScripts.chach_crap_fish_num <= 4)
																						{
																							this.Succese_mission_Func();
																						}
																						else
																						{
																							this.Chached_Win_Func();
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
