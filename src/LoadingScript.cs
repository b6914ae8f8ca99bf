/*
 * Loads Level_1 asynchronously and copies the load progress onto the slider, both from the
 * coroutine and again in Update, until loading completes.
 */
using UnityEngine;
using System.Collections;

public class LoadingScript : MonoBehaviour 
{
	AsyncOperation operation;
	public GameObject slider;

	string level_name;
	
	IEnumerator Start()
	{
		level_name = "Level_1";
		operation = Application.LoadLevelAsync(level_name);
		while (!operation.isDone) 
		{
			slider.GetComponent<UISlider>().value = operation.progress;
			
			yield return 0;
		}
	}
	
	void Update()
	{
		slider.GetComponent<UISlider>().value = operation.progress;
		
	}
}
