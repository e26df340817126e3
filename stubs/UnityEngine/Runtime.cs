// Stand-in for Unity's engine API (UnityEngine): time, application, screen, cursor and input.
// Time is simulated (the frame loop in Engine.cs advances it); input is a device fed by the
// host, so a "Down" reads true only in the first frame after the press.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, WebGLPlayer }
	public enum CursorMode { Auto, ForceSoftware }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		RightShift = 303, LeftShift, RightControl, LeftControl,
		Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
	}

	public static class Time
	{
		internal static double s_Time, s_RealTime;
		internal static float s_DeltaTime;
		internal static int s_FrameCount;

		public static float time { get { return (float)s_Time; } }
		public static float deltaTime { get { return s_DeltaTime; } }
		public static int frameCount { get { return s_FrameCount; } }
		public static float realtimeSinceStartup { get { return (float)s_RealTime; } }
		public static float timeScale { get; set; } = 1f;
		public static float fixedDeltaTime { get; set; } = 0.02f;
	}

	public static class Application
	{
		// Set by the host.
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;
		public static string persistentDataPath { get; set; } = ".";
		/// <summary>
		/// Always false in this stub, unlike Unity, where this is true when running inside the
		/// editor.
		/// </summary>
		public static bool isEditor { get { return false; } }
		public static string loadedLevelName { get { return Engine.loadedLevelName; } }

		// Takes effect at the end of the frame.
		public static void LoadLevel( string name ) { Engine.LoadLevel( name ); }
		public static void Quit() { Engine.Quit(); }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static bool showCursor { get; set; } = true;
	}

	// Nothing is drawn.
	public static class Cursor
	{
		public static void SetCursor( Texture2D cursorTexture, Vector2 hotspot, CursorMode mode ) { }
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		static readonly HashSet<string> s_Held = new HashSet<string>(), s_Down = new HashSet<string>();
		static readonly List<KeyValuePair<string, bool>> s_PendingButtons = new List<KeyValuePair<string, bool>>();
		static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
		static readonly List<Touch> s_Touches = new List<Touch>(), s_PendingTouches = new List<Touch>();

		// The pads the device reports; the host sets one when a pad is connected.
		public static string[] joystickNames = new string[0];
		public static Vector3 mousePosition { get; private set; }

		public static bool GetKey( KeyCode key ) { return s_Held.Contains( key.ToString() ); }
		public static bool GetKeyDown( KeyCode key ) { return s_Down.Contains( key.ToString() ); }
		public static bool GetMouseButton( int button ) { return GetKey( KeyCode.Mouse0 + button ); }
		public static bool GetMouseButtonDown( int button ) { return GetKeyDown( KeyCode.Mouse0 + button ); }
		/// <summary>
		/// A button name never set gives false here, unlike Unity, which throws an
		/// ArgumentException for a virtual button missing from the input settings; GetButtonDown
		/// does the same.
		/// </summary>
		public static bool GetButton( string buttonName ) { return s_Held.Contains( buttonName ); }
		public static bool GetButtonDown( string buttonName ) { return s_Down.Contains( buttonName ); }
		/// <summary>
		/// An axis never set reads 0 in this stub, unlike Unity, which throws an ArgumentException
		/// for an axis missing from the input settings. A value set through SetAxis is kept until
		/// changed or reset, with no smoothing or dead zone.
		/// </summary>
		public static float GetAxis( string axisName )
		{
			float v;
			return s_Axes.TryGetValue( axisName, out v ) ? v : 0f;
		}
		public static string[] GetJoystickNames() { return (string[])joystickNames.Clone(); }
		public static int touchCount { get { return s_Touches.Count; } }
		public static Touch GetTouch( int index ) { return s_Touches[index]; }

		// Feeding the device (the host's commands). A key name (KeyCode) and a virtual button name
		// share one table; the change shows from the next frame on.
		public static void SetButton( string name, bool pressed ) { s_PendingButtons.Add( new KeyValuePair<string, bool>( name, pressed ) ); }
		public static void SetAxis( string axisName, float value ) { s_Axes[axisName] = value; }
		public static void SetMousePosition( float x, float y ) { mousePosition = new Vector3( x, y, 0 ); }
		public static void SetTouch( int fingerId, float x, float y, TouchPhase phase )
		{
			s_PendingTouches.Add( new Touch { fingerId = fingerId, position = new Vector2( x, y ), phase = phase } );
		}

		internal static void BeginFrame()
		{
			s_Down.Clear();
			// A release of a button pressed in the same batch waits a frame, so the press is seen.
			List<KeyValuePair<string, bool>> later = new List<KeyValuePair<string, bool>>();
			foreach( KeyValuePair<string, bool> e in s_PendingButtons )
			{
				if( e.Value )
				{
					if( s_Held.Add( e.Key ) ) { s_Down.Add( e.Key ); }
				}
				else if( s_Down.Contains( e.Key ) ) { later.Add( e ); }
				else { s_Held.Remove( e.Key ); }
			}
			s_PendingButtons.Clear();
			s_PendingButtons.AddRange( later );

			s_Touches.RemoveAll( t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled );
			for( int i = 0; i < s_Touches.Count; i++ )
			{
				Touch t = s_Touches[i];
				t.phase = TouchPhase.Stationary;
				s_Touches[i] = t;
			}
			List<Touch> laterTouches = new List<Touch>();
			foreach( Touch e in s_PendingTouches )
			{
				int i = s_Touches.FindIndex( t => t.fingerId == e.fingerId );
				if( e.phase == TouchPhase.Began )
				{
					if( i >= 0 ) { s_Touches.RemoveAt( i ); }
					s_Touches.Add( e );
				}
				else if( i >= 0 && s_Touches[i].phase == TouchPhase.Began && e.phase == TouchPhase.Ended ) { laterTouches.Add( e ); }
				else if( i >= 0 )
				{
					Touch t = s_Touches[i];
					t.position = e.position;
					if( t.phase != TouchPhase.Began ) { t.phase = e.phase; }
					s_Touches[i] = t;
				}
			}
			s_PendingTouches.Clear();
			s_PendingTouches.AddRange( laterTouches );
		}

		internal static void Reset()
		{
			s_Held.Clear(); s_Down.Clear(); s_PendingButtons.Clear(); s_Axes.Clear();
			s_Touches.Clear(); s_PendingTouches.Clear();
			joystickNames = new string[0];
			mousePosition = Vector3.zero;
		}
	}
}
