/*
 * Moves the fish collider object using static state in GlovalScripts. Each frame, Update reads
 * start_meter to choose a target z and eases toward it. While fish_move_flag is set, the object
 * also wanders along x. On a random timer, Update raises the object so that the fish model picked
 * by current_fish_num and current_fish_weight leaps, and Fish_Jump_Rot_Func plays the rotation and
 * camera zoom. The raised pose holds until Fish_end_rot_Func is called. Update then lowers the
 * fish and rearms the timer. A trigger with a placeObj-tagged collider pins the object at y -17.
 */
using UnityEngine;

public class JCoColliderScript : MonoBehaviour {
	
	public GameObject water_splash;
	/// <summary>
	/// Holds six models. Indices 0 to 2 belong to current_fish_num 0 and indices 3 to 5 to
	/// current_fish_num 1. twRot_fish must use the same order.
	/// </summary>
	public GameObject[] fish_Obj;
	
	public TweenRotation[] twRot_fish;
	/// <summary>
	/// After camera_fov_Func is called, Update also eases this tween's camera field of view
	/// straight toward 70.
	/// </summary>
	public TweenFOV cma_Fov;
	
	/// <summary>
	/// Starts below zero, so the first frame with fish_move_flag set draws a new wander interval
	/// and x target at once.
	/// </summary>
	float rnd_time = -1;
	float rnd_length = 10;
	
	bool rnd_flag;
	
	/// <summary>
	/// Target z taken from the start_meter band. When start_meter falls outside every band (above
	/// 150 or negative), it keeps its last value.
	/// </summary>
	float fish_pos;
	float fish_X_pos;
	/// <summary>
	/// Set when start_meter drops below 2. Nothing in this class clears it.
	/// </summary>
	bool end_flag;
	
	/// <summary>
	/// down_fish_flag marks the descent back to y -17, and that descent ends the leap that
	/// jump_flag marks.
	/// </summary>
	bool down_fish_flag;
	bool jump_flag;
	
	public float rnd_jump_time = 1;
	
	/// <summary>
	/// once_rot_flag lets Fish_Jump_Rot_Func run once per leap. jump_stop_flag keeps the rise block
	/// running until the rotation starts.
	/// </summary>
	bool once_rot_flag = true;
	bool jump_stop_flag= true;
	
	public bool start_flag;
	
	bool cma_fov_flag;
	
	// Use this for initialization
	void Start () 
	{
		// With int arguments, Random.Range excludes the maximum, so the first leap waits 6 to 14
		// whole seconds of counted time.
		rnd_jump_time = Random.Range(6,15);
	}
	// Update is called once per frame
	void Update () 
	{
		// Frame-rate dependent ease: each frame closes deltaTime of the remaining gap. At 60 fps,
		// a field of view of 50 moves about a third of a degree toward 70.
		if(cma_fov_flag)
			cma_Fov.camera.fieldOfView = Mathf.Lerp(cma_Fov.camera.fieldOfView,70, Time.deltaTime);		
		
		if(!jump_flag)
		{
			// Between leaps, once the object is placed, y is pinned at -17 every frame, overriding
			// physics and any earlier movement.
			if(GlovalScripts.place_collider_flag)
			{
				transform.localPosition = new Vector3(transform.localPosition.x,-17,transform.localPosition.z);
			}
		}
		
		// The leap countdown advances only while chach_start_flag is set.
		if(GlovalScripts.chach_start_flag)
			rnd_jump_time -= Time.deltaTime;
		
		
		
		
		// A leap starts only when start_meter exceeds 20 and no leap or descent is running. The
		// model's pitch is first set to -39.5, the same value the rotation tween starts from. For
		// kind 0, weights 6 to 9 or above 10 match no branch and select no model.
		if(!down_fish_flag && !jump_flag && rnd_jump_time < 0 && GlovalScripts.start_meter > 20)
		{
			jump_flag = true;
			once_rot_flag = true;
			
			if(GlovalScripts.current_fish_num == 0)
			{
				if(GlovalScripts.current_fish_weight < 4)
				{
					fish_Obj[0].transform.localEulerAngles = new Vector3(-39.5f,0,0);
				}
				else if(GlovalScripts.current_fish_weight == 4 || GlovalScripts.current_fish_weight == 5)
				{
					fish_Obj[1].transform.localEulerAngles = new Vector3(-39.5f,0,0);			
				}
				else if(GlovalScripts.current_fish_weight == 10)
				{
					fish_Obj[2].transform.localEulerAngles = new Vector3(-39.5f,0,0);			
				}
				
			}
			else if(GlovalScripts.current_fish_num == 1)
			{
				if(GlovalScripts.current_fish_weight < 9)
				{
					fish_Obj[3].transform.localEulerAngles = new Vector3(-39.5f,0,0);
				}
				else if(GlovalScripts.current_fish_weight == 9 || GlovalScripts.current_fish_weight == 10)
				{
					fish_Obj[4].transform.localEulerAngles = new Vector3(-39.5f,0,0);			
				}
				else if(GlovalScripts.current_fish_weight == 20)
				{
					fish_Obj[5].transform.localEulerAngles = new Vector3(-39.5f,0,0);			
				}
			}
		}
		
		
	// Rise phase: shows the chosen model, makes the rigidbody kinematic with gravity off so
	// physics cannot pull it down, and eases y toward -16.
	if(jump_stop_flag && jump_flag && !down_fish_flag)
		{
			if(GlovalScripts.current_fish_num == 0)
			{
				if(GlovalScripts.current_fish_weight < 4)
				{
					fish_Obj[0].SetActive(true);
				}
				else if(GlovalScripts.current_fish_weight == 4 || GlovalScripts.current_fish_weight == 5)
				{
					fish_Obj[1].SetActive(true);			
				}
				else if(GlovalScripts.current_fish_weight == 10)
				{
					fish_Obj[2].SetActive(true);			
				}
				
			}
			else if(GlovalScripts.current_fish_num == 1)
			{
				if(GlovalScripts.current_fish_weight < 9)
				{
					fish_Obj[3].SetActive(true);
				}
				else if(GlovalScripts.current_fish_weight == 9 || GlovalScripts.current_fish_weight == 10)
				{
					fish_Obj[4].SetActive(true);			
				}
				else if(GlovalScripts.current_fish_weight == 20)
				{
					fish_Obj[5].SetActive(true);			
				}
			}
		
			gameObject.rigidbody.useGravity = false;
			gameObject.rigidbody.isKinematic = true;
			transform.localPosition = new Vector3(transform.localPosition.x,
				Mathf.Lerp(transform.localPosition.y,-16,Time.deltaTime*10),transform.localPosition.z);
			
			
			// The lerp never lands exactly on -16, so -16.1 serves as the arrival threshold.
			// Clearing jump_stop_flag ends this block and leaves the fish raised until
			// Fish_end_rot_Func starts the descent.
			if(transform.localPosition.y > -16.1f && once_rot_flag)
				{
					Fish_Jump_Rot_Func();
					start_flag = false;
					jump_stop_flag = false;
				}
			
		}
			
		
		
		
		
		// Descent: eases y toward -17. Within 0.1 of it, the object snaps to -17, the model for
		// the current kind and weight is hidden, and the leap timer is rearmed to 8 to 24 seconds.
		if(down_fish_flag)
			{
				transform.localPosition = new Vector3(transform.localPosition.x,
				Mathf.Lerp(transform.localPosition.y,-17,Time.deltaTime*8),transform.localPosition.z);
				
				if(transform.localPosition.y < -16.9f)
				{
					transform.localPosition = new Vector3(transform.localPosition.x,-17,transform.localPosition.z);
					down_fish_flag = false;
					if(GlovalScripts.current_fish_num == 0)
					{
						if(GlovalScripts.current_fish_weight < 4)
						{
							fish_Obj[0].SetActive(false);
						}
						else if(GlovalScripts.current_fish_weight == 4 || GlovalScripts.current_fish_weight == 5)
						{
							fish_Obj[1].SetActive(false);			
						}
						else if(GlovalScripts.current_fish_weight == 10)
						{
							fish_Obj[2].SetActive(false);			
						}
						
					}
					else if(GlovalScripts.current_fish_num == 1)
					{
						if(GlovalScripts.current_fish_weight < 9)
						{
							fish_Obj[3].SetActive(false);
						}
						else if(GlovalScripts.current_fish_weight == 9 || GlovalScripts.current_fish_weight == 10)
						{
							fish_Obj[4].SetActive(false);			
						}
						else if(GlovalScripts.current_fish_weight == 20)
						{
							fish_Obj[5].SetActive(false);			
						}
					}
					rnd_jump_time = Random.Range(8,25);
					jump_flag = false;
					jump_stop_flag = true;
				}
			
			}
		
		// The splash is activated every frame while chach_start_flag is set. Nothing here
		// deactivates it.
		if(GlovalScripts.chach_start_flag)
		{
			water_splash.gameObject.SetActive(true);
		}
		
		
		// Depth table: 10-meter bands map to z targets that step by 0.5 above 100 meters and by 1
		// below. Example: start_meter 75 falls in the 70 to 80 band, giving fish_pos 3.
		if(GlovalScripts.start_meter > 140 && GlovalScripts.start_meter <= 150)
        {
            fish_pos = 8;
        }
		else if(GlovalScripts.start_meter > 130 && GlovalScripts.start_meter <= 140)
        {
            fish_pos = 7.5f;
        }
		else if(GlovalScripts.start_meter > 120 && GlovalScripts.start_meter <= 130)
        {
            fish_pos = 7f;
        }
		else if(GlovalScripts.start_meter > 110 && GlovalScripts.start_meter <= 120)
        {
            fish_pos = 6.5f;
        }
		else if(GlovalScripts.start_meter > 100 && GlovalScripts.start_meter <= 110)
        {
            fish_pos = 6f; 
        }
		else if(GlovalScripts.start_meter > 90 && GlovalScripts.start_meter <= 100)
        {
            fish_pos = 5f;
        } 
		else if(GlovalScripts.start_meter > 80 && GlovalScripts.start_meter <= 90)
        {
            fish_pos = 4f;
        }
		else if(GlovalScripts.start_meter > 70 && GlovalScripts.start_meter <= 80)
        {
            fish_pos = 3;
        }
		else if(GlovalScripts.start_meter > 60 && GlovalScripts.start_meter <= 70)
        {
            fish_pos = 2;
        }
		else if(GlovalScripts.start_meter > 50 && GlovalScripts.start_meter <= 60)
        {
            fish_pos = 1;
        }
		else if(GlovalScripts.start_meter > 40 && GlovalScripts.start_meter <= 50)
        {
            fish_pos = 0;
        }
		else if(GlovalScripts.start_meter > 30 && GlovalScripts.start_meter <= 40)
        {
            fish_pos = -1;
        }
		else if(GlovalScripts.start_meter > 20 && GlovalScripts.start_meter <= 30)
        {
            fish_pos = -2;
        }
		else if(GlovalScripts.start_meter > 10 && GlovalScripts.start_meter <= 20)
        {
            fish_pos = -3;
        }
		else if(GlovalScripts.start_meter <= 10 && GlovalScripts.start_meter > 0)
        {
            fish_pos = -4;
        }
		else if(GlovalScripts.start_meter == 0)
        {
            fish_pos = -5;
        }
		
		//end cached
		if(GlovalScripts.start_meter < 2)
			end_flag = true;
		
		// Once the catch has ended, the target is fixed at -4.5. Passing z -4 on the way there
		// sets chached_succese_flag.
		if(end_flag)
		{
			fish_pos = -4.5f;
			
			if(transform.localPosition.z < -4)
				GlovalScripts.chached_succese_flag = true;
		}
		
		// Below 30 meters, x is also pulled toward a random 31 or 32. The z ease rate is deltaTime
		// times a random 0.10 to 0.49, redrawn every frame.
		if(GlovalScripts.start_meter < 30)
		{
			transform.localPosition = new Vector3(							
				Mathf.Lerp(transform.localPosition.x,
				Random.Range(31,33),Time.deltaTime),
				transform.localPosition.y,
			Mathf.Lerp(transform.localPosition.z,
				fish_pos,Time.deltaTime*Random.Range(10,50)*0.01f));		
		}
		else
		{
			transform.localPosition = new Vector3(transform.localPosition.x,
				transform.localPosition.y,
			Mathf.Lerp(transform.localPosition.z,
				fish_pos,Time.deltaTime*Random.Range(10,50)*0.01f));
		}		
		
		// Wander: every 5 to 14 seconds a new x target of 22 to 49 is drawn. The target is
		// overridden to 30 below 10 meters, and to 31 or 32 from 10 to 29 meters.
		if(GlovalScripts.fish_move_flag)
		{
			rnd_time -= Time.deltaTime;	
			if(rnd_time < 0)
			{
				rnd_time = Random.Range(5,15);
				rnd_length = Random.Range(22,50);
				rnd_flag = true;
			}
			
			
			if(GlovalScripts.start_meter < 10)
				rnd_length = 30;
			else if(GlovalScripts.start_meter < 30 && GlovalScripts.start_meter >= 10)
				rnd_length = Random.Range(31,33);
			
			// Side index: -1 below x 26, 0 from 26 to 30 (smaller x already took the first
			// branch), and 1 above 30.
			if(transform.localPosition.x < 26)
			{
				GlovalScripts.fish_move_index = -1;
			}
			else if(transform.localPosition.x >= 10 &&
				transform.localPosition.x <= 30)
			{
				GlovalScripts.fish_move_index = 0;
			}
			else if(transform.localPosition.x > 30)
			{
				GlovalScripts.fish_move_index = 1;
			}	
		
			// rnd_flag stays true after the first draw. The x ease rate is deltaTime times a
			// random 0.001 to 0.099.
			if(rnd_flag)
			{
				transform.localPosition = new Vector3(	
					Mathf.Lerp(
						transform.localPosition.x,
						rnd_length,
						Time.deltaTime*Random.Range(1,100)*0.001f),
					transform.localPosition.y,
					transform.localPosition.z);		
			}
		}
	}
	
	/// <summary>
	/// Plays a pitch tween from -39.5 to 33.5 on the tween that matches the current kind and
	/// weight, then zooms the camera from 70 to 50 over 0.6 s. Because once_rot_flag is cleared,
	/// further calls within the same leap do nothing until Update sets the flag again at the next
	/// leap.
	/// </summary>
	public void Fish_Jump_Rot_Func()
	{
			if(!once_rot_flag)return;
		if(GlovalScripts.current_fish_num == 0)
		{
			if(GlovalScripts.current_fish_weight < 4)
			{
				twRot_fish[0].from = new Vector3(-39.5f,0,0);
				twRot_fish[0].to = new Vector3(33.5f,0,0);
				twRot_fish[0].ResetToBeginning();
				twRot_fish[0].PlayForward();
			}
			else if(GlovalScripts.current_fish_weight == 4 || GlovalScripts.current_fish_weight == 5)
			{
				twRot_fish[1].from = new Vector3(-39.5f,0,0);
				twRot_fish[1].to = new Vector3(33.5f,0,0);
				twRot_fish[1].ResetToBeginning();
				twRot_fish[1].PlayForward();
			}
			else if(GlovalScripts.current_fish_weight == 10)
			{
				twRot_fish[2].from = new Vector3(-39.5f,0,0);
				twRot_fish[2].to = new Vector3(33.5f,0,0);
				twRot_fish[2].ResetToBeginning();
				twRot_fish[2].PlayForward();
			}
			
		}
		else if(GlovalScripts.current_fish_num == 1)
		{
			if(GlovalScripts.current_fish_weight < 9)
			{
				twRot_fish[3].from = new Vector3(-39.5f,0,0);
				twRot_fish[3].to = new Vector3(33.5f,0,0);
				twRot_fish[3].ResetToBeginning();
				twRot_fish[3].PlayForward();
			}
			else if(GlovalScripts.current_fish_weight == 9 || GlovalScripts.current_fish_weight == 10)
			{
				twRot_fish[4].from = new Vector3(-39.5f,0,0);
				twRot_fish[4].to = new Vector3(33.5f,0,0);
				twRot_fish[4].ResetToBeginning();
				twRot_fish[4].PlayForward();
			}
			else if(GlovalScripts.current_fish_weight == 20)
			{
				twRot_fish[5].from = new Vector3(-39.5f,0,0);
				twRot_fish[5].to = new Vector3(33.5f,0,0);
				twRot_fish[5].ResetToBeginning();
				twRot_fish[5].PlayForward();			
			}
		}
		once_rot_flag = false;
		
		cma_Fov.duration = 0.6f;
		cma_Fov.delay = 0;
		cma_Fov.from = 70;
		cma_Fov.to = 50;
		cma_Fov.ResetToBeginning();
		cma_Fov.PlayForward();
	}
	
	/// <summary>
	/// Starts the descent phase in Update, which ends the leap and rearms its timer.
	/// </summary>
	public void Fish_end_rot_Func()
	{
		down_fish_flag = true;
	}
	
	
	 /// <summary>
	 /// On touching a placeObj-tagged trigger, the collider is disabled so this runs once, physics
	 /// is stopped, and y is pinned at -17. Update then holds that y between leaps through
	 /// place_collider_flag.
	 /// </summary>
	 void OnTriggerEnter(Collider collision) {
		if (collision.gameObject.tag == "placeObj"){
		GlovalScripts.place_collider_flag = true;
		gameObject.collider.enabled = false;
        gameObject.rigidbody.useGravity = false;
		gameObject.rigidbody.isKinematic = true;
		transform.localPosition = new Vector3(transform.localPosition.x,-17,transform.localPosition.z);
			
		}
	}
	
	/// <summary>
	/// From now on, Update eases the field of view toward 70 every frame. This class never clears
	/// the flag.
	/// </summary>
	public void camera_fov_Func()
	{
		cma_fov_flag = true;
	}
}
