/*
 * Starts the Umeng analytics session with an app key and the "fishing" channel, then enables its
 * logging.
 */
using UnityEngine;
using Umeng;

public class Example:MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{ 
				Analytics.StartWithAppKeyAndChannelId("YOUR_UMENG_APP_KEY","fishing");

		Analytics.SetLogEnabled (true);
	}
 
	void OnGUI()
	{
	}
}
