// Stand-in for the CameraFade add-on: one screen fade at a time, timed on the engine's simulated
// time. There is no renderer: it keeps only the overlay colour and its alpha.
using System;
using UnityEngine;

public class CameraFade : MonoBehaviour
{
	static CameraFade s_Instance;

	public Color fadeColor;
	public float alpha;

	bool m_FadeIn, m_Running;
	float m_Start, m_Duration, m_Delay;
	Action m_OnComplete;

	public static CameraFade instance
	{
		get
		{
			if( s_Instance == null ) { s_Instance = new GameObject( "CameraFade" ).AddComponent<CameraFade>(); }
			return s_Instance;
		}
	}

	// Replaces the running fade; onComplete runs once, delay + duration seconds from now.
	public static void StartAlphaFade( Color newScreenOverlayColor, bool isFadeIn, float fadeDuration, float fadeDelay = 0f, Action onComplete = null )
	{
		CameraFade f = instance;
		f.fadeColor = newScreenOverlayColor;
		f.m_FadeIn = isFadeIn;
		f.m_Start = Time.time;
		f.m_Duration = fadeDuration;
		f.m_Delay = fadeDelay;
		f.m_OnComplete = onComplete;
		f.m_Running = true;
		f.alpha = isFadeIn ? 1f : 0f;
	}

	void Update()
	{
		if( !m_Running ) { return; }
		float t = Time.time - m_Start - m_Delay;
		if( t < 0f ) { return; }
		float k = m_Duration > 0f ? Mathf.Clamp01( t / m_Duration ) : 1f;
		alpha = m_FadeIn ? 1f - k : k;
		if( k >= 1f )
		{
			m_Running = false;
			Action done = m_OnComplete;
			m_OnComplete = null;
			if( done != null ) { done(); }
		}
	}
}
