// Stand-in for the EasyTouch add-on: touch events, on-screen joysticks and buttons, all read from
// the engine stand-in's touches (Input.touchCount / GetTouch). Zones are in screen pixels.
using System;
using UnityEngine;

public class Gesture
{
	public int fingerIndex;
	public Vector2 position;
}

// Raises On_TouchDown every frame a finger is on the screen and On_TouchUp when it lifts.
public class EasyTouch : MonoBehaviour
{
	public bool enable = true;
	public static event Action<Gesture> On_TouchDown;
	public static event Action<Gesture> On_TouchUp;

	void Update()
	{
		if( !enable ) { return; }
		for( int i = 0; i < Input.touchCount; i++ )
		{
			Touch t = Input.GetTouch( i );
			Gesture g = new Gesture { fingerIndex = t.fingerId, position = t.position };
			Action<Gesture> handler = t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled ? On_TouchUp : On_TouchDown;
			if( handler != null ) { handler( g ); }
		}
	}
}

// A touch that begins inside the circular zone drives the stick until it lifts: the offset from
// the zone's centre over its radius, each axis clamped to -1..1; zero when released.
public class EasyJoystick : MonoBehaviour
{
	public Vector2 zoneCentre;
	public float zoneRadius = 100f;
	int m_Finger = -1;

	public Vector2 JoystickAxis { get; private set; }

	void Update()
	{
		Vector2 axis = Vector2.zero;
		bool held = false;
		for( int i = 0; i < Input.touchCount; i++ )
		{
			Touch t = Input.GetTouch( i );
			if( m_Finger < 0 && t.phase == TouchPhase.Began && ( t.position - zoneCentre ).magnitude <= zoneRadius ) { m_Finger = t.fingerId; }
			if( t.fingerId != m_Finger || t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled ) { continue; }
			Vector2 d = ( t.position - zoneCentre ) / zoneRadius;
			axis = new Vector2( Mathf.Clamp( d.x, -1f, 1f ), Mathf.Clamp( d.y, -1f, 1f ) );
			held = true;
		}
		if( !held ) { m_Finger = -1; }
		JoystickAxis = axis;
	}
}

// A touch that begins inside the rectangle presses the button; lifting it or leaving the
// rectangle releases it. The events carry the button's name.
public class EasyButton : MonoBehaviour
{
	public Rect zone;
	public static event Action<string> On_ButtonDown;
	public static event Action<string> On_ButtonUp;
	int m_Finger = -1;

	void Update()
	{
		bool held = false;
		for( int i = 0; i < Input.touchCount; i++ )
		{
			Touch t = Input.GetTouch( i );
			if( m_Finger < 0 && t.phase == TouchPhase.Began && zone.Contains( t.position ) )
			{
				m_Finger = t.fingerId;
				if( On_ButtonDown != null ) { On_ButtonDown( name ); }
			}
			held |= t.fingerId == m_Finger && t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled && zone.Contains( t.position );
		}
		if( m_Finger >= 0 && !held )
		{
			m_Finger = -1;
			if( On_ButtonUp != null ) { On_ButtonUp( name ); }
		}
	}
}
