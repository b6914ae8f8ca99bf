// Stand-in for NGUI, the Unity UI kit that draws the game's interface and that no registry serves:
// only the widgets and tweens the scripts use, written from their callers. A tween plays in frame
// time that ignores Time.timeScale, as NGUI's do by default, then calls onFinished and stops.
using System;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISprite : MonoBehaviour
{
	float fill = 1f;

	public float alpha = 1f;
	public Color color = new Color(1f, 1f, 1f);

	public float fillAmount
	{
		get { return fill; }
		set { fill = Mathf.Clamp01(value); }
	}
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UIButton : MonoBehaviour
{
}

public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;
	public float delay;
	public Action onFinished;
	float time;

	public void ResetToBeginning()
	{
		time = 0f;
		Sample(0f);
	}

	public void PlayForward()
	{
		enabled = true;
	}

	void Update()
	{
		time += Engine.frameTime;
		if (time < delay) return;
		float factor = duration > 0f ? Mathf.Clamp01((time - delay) / duration) : 1f;
		Sample(factor);
		if (factor < 1f) return;
		enabled = false;
		if (onFinished != null) onFinished();
	}

	protected abstract void Sample(float factor);
}

public class TweenScale : UITweener
{
	public Vector3 from;
	public Vector3 to = new Vector3(1f, 1f, 1f);

	protected override void Sample(float factor)
	{
		transform.localScale = Vector3.Lerp(from, to, factor);
	}
}

public class TweenRotation : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void Sample(float factor)
	{
		transform.localEulerAngles = Vector3.Lerp(from, to, factor);
	}
}

public class TweenFOV : UITweener
{
	public float from;
	public float to;

	protected override void Sample(float factor)
	{
		camera.fieldOfView = Mathf.Lerp(from, to, factor);
	}
}
