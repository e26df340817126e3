// Stand-in for Unity's engine runtime: not part of Unity's scripting API, but the part of the
// engine that runs the scripts. It keeps the live objects, sends the messages (Awake, OnEnable,
// Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy, OnTriggerEnter), runs Invoke
// timers, checks trigger overlaps after each fixed step, copies objects for Instantiate and loads
// scenes through the builders the host registers. Time is simulated: Step() runs one frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> s_Objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		internal static readonly List<Collider> s_Colliders = new List<Collider>();
		static readonly List<Object> s_DestroyQueue = new List<Object>();
		static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
		static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		static HashSet<long> s_Overlaps = new HashSet<long>();
		static string s_PendingLevel;
		// While a scene builder runs, Awake and OnEnable wait until the whole scene is filled in.
		internal static bool s_Loading;
		static double s_FixedTime;
		static long s_InvokeSeq;

		// Length of one frame in simulated seconds.
		public static float frameStep = 1f / 60f;
		// The project's layer names by number (LayerMask.NameToLayer), filled by the host.
		public static readonly string[] layerNames = new string[32];
		// Exceptions thrown by scripts: logged, and the frame goes on, as in Unity.
		public static readonly List<string> errors = new List<string>();
		public static string loadedLevelName { get; private set; }
		// The live objects, in creation order.
		public static GameObject[] objects { get { return s_Objects.Where( o => !o.m_Destroyed ).ToArray(); } }
		public static bool quitRequested { get; private set; }

		sealed class InvokeEntry
		{
			public MonoBehaviour target;
			public string method;
			public double time;
			public float repeatRate;
			public long seq;
			public bool cancelled;
		}

		public static void RegisterScene( string name, Action builder ) { s_Scenes[name] = builder; }

		// ---- messages -------------------------------------------------------------------------

		static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();

		// The script's own method of that name taking no arguments (or one, for OnTriggerEnter),
		// private ones and those of base classes included.
		static MethodInfo FindMethod( Type type, string name, int argCount )
		{
			MethodInfo found;
			if( s_Methods.TryGetValue( ( type, name, argCount ), out found ) ) { return found; }
			for( Type t = type; t != null && t != typeof( MonoBehaviour ); t = t.BaseType )
			{
				found = t.GetMethods( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly )
					.FirstOrDefault( m => m.Name == name && m.GetParameters().Length == argCount );
				if( found != null ) { break; }
			}
			s_Methods[( type, name, argCount )] = found;
			return found;
		}

		static void Invoke( MonoBehaviour mb, MethodInfo m, object[] args )
		{
			try
			{
				m.Invoke( mb, args );
			}
			catch( TargetInvocationException e )
			{
				Exception inner = e.InnerException;
				errors.Add( inner.GetType().Name + ": " + inner.Message );
				Console.Error.WriteLine( inner );
			}
		}

		internal static bool Call( MonoBehaviour mb, string name )
		{
			MethodInfo m = FindMethod( mb.GetType(), name, 0 );
			if( m == null ) { return false; }
			Invoke( mb, m, null );
			return true;
		}

		internal static void CallMessage( MonoBehaviour mb, string name, object value )
		{
			MethodInfo m = FindMethod( mb.GetType(), name, 1 );
			if( m != null && ( value == null || m.GetParameters()[0].ParameterType.IsInstanceOfType( value ) ) )
			{
				Invoke( mb, m, new object[] { value } );
			}
			else
			{
				Call( mb, name );
			}
		}

		// A class of the game or a stand-in, by its name (AddComponent(string)).
		internal static Type FindScriptType( string className )
		{
			foreach( Assembly a in AppDomain.CurrentDomain.GetAssemblies() )
			{
				Type t = a.GetTypes().FirstOrDefault( x => x.Name == className && typeof( Component ).IsAssignableFrom( x ) );
				if( t != null ) { return t; }
			}
			throw new ArgumentException( "no script class named " + className );
		}

		// ---- activation -----------------------------------------------------------------------

		internal static void Awaken( Component c )
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if( mb == null || mb.m_Destroyed || s_Loading ) { return; }
			if( !mb.m_Awoken )
			{
				mb.m_Awoken = true;
				Call( mb, "Awake" );
			}
			if( mb.enabled && mb.gameObject.activeInHierarchy ) { Call( mb, "OnEnable" ); }
		}

		internal static void ActiveChanged( GameObject go, bool wasActive )
		{
			bool now = go.activeInHierarchy;
			if( now == wasActive ) { return; }
			foreach( Component c in go.m_Components.ToArray() )
			{
				if( now ) { Awaken( c ); }
				else if( c is MonoBehaviour && ( (MonoBehaviour)c ).enabled && ( (MonoBehaviour)c ).m_Awoken ) { Call( (MonoBehaviour)c, "OnDisable" ); }
			}
			foreach( Transform child in go.transform )
			{
				if( child.gameObject.activeSelf ) { ActiveChanged( child.gameObject, wasActive ); }
			}
		}

		// ---- Instantiate ----------------------------------------------------------------------

		// Copies the whole hierarchy: new components (field initialisers run), then the public and
		// [SerializeField] fields copied, with references into the source hierarchy pointed at the
		// copy's parts. Then the copy wakes, if active.
		internal static Object Clone( Object original, Vector3? position, Quaternion? rotation )
		{
			GameObject source = original as GameObject ?? ( (Component)original ).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>( ReferenceEqualityComparer.Instance );
			GameObject copy = CloneTree( source, map );
			copy.transform.position = position ?? source.transform.position;
			copy.transform.rotation = rotation ?? source.transform.rotation;
			foreach( KeyValuePair<Object, Object> pair in map.ToArray() )
			{
				if( pair.Key is Component && !( pair.Key is Transform ) ) { CopyFields( pair.Key, pair.Value, map ); }
			}
			copy.name = source.name + "(Clone)";
			if( source.activeSelf ) { copy.SetActive( true ); }
			return map[original];
		}

		static GameObject CloneTree( GameObject source, Dictionary<Object, Object> map )
		{
			GameObject copy = new GameObject( source.name );
			copy.SetActive( false );
			copy.layer = source.layer;
			copy.tag = source.tag;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach( Component c in source.m_Components )
			{
				if( c is Transform || c.m_Destroyed ) { continue; }
				Component cc = (Component)Activator.CreateInstance( c.GetType(), true );
				copy.Attach( cc );
				map[c] = cc;
			}
			foreach( Transform child in source.transform )
			{
				GameObject cc = CloneTree( child.gameObject, map );
				cc.transform.parent = copy.transform;
				cc.transform.localPosition = child.localPosition;
				cc.transform.localRotation = child.localRotation;
				if( child.gameObject.activeSelf ) { cc.SetActive( true ); }
			}
			return copy;
		}

		static void CopyFields( object from, object to, Dictionary<Object, Object> map )
		{
			for( Type t = from.GetType(); t != null && t != typeof( Component ) && t != typeof( Object ); t = t.BaseType )
			{
				foreach( FieldInfo f in t.GetFields( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) )
				{
					if( f.IsInitOnly || f.IsDefined( typeof( NonSerializedAttribute ), false ) || !( f.IsPublic || f.IsDefined( typeof( SerializeField ), false ) ) ) { continue; }
					if( typeof( Delegate ).IsAssignableFrom( f.FieldType ) ) { continue; }
					object value;
					if( CopyValue( f.GetValue( from ), f.FieldType, map, out value ) ) { f.SetValue( to, value ); }
				}
			}
		}

		// False for a value Unity would not serialize (the field keeps its initial value).
		static bool CopyValue( object v, Type type, Dictionary<Object, Object> map, out object copy )
		{
			copy = v;
			if( v == null || type.IsPrimitive || type.IsEnum || v is string ) { return true; }
			Object uo = v as Object;
			if( uo != null )
			{
				Object mapped;
				if( map.TryGetValue( uo, out mapped ) ) { copy = mapped; }
				return true;
			}
			if( type.IsArray )
			{
				Array src = (Array)v;
				Array dst = Array.CreateInstance( type.GetElementType(), src.Length );
				for( int i = 0; i < src.Length; i++ )
				{
					object e;
					CopyValue( src.GetValue( i ), type.GetElementType(), map, out e );
					dst.SetValue( e, i );
				}
				copy = dst;
				return true;
			}
			if( type.IsGenericType && type.GetGenericTypeDefinition() == typeof( List<> ) )
			{
				IList dst = (IList)Activator.CreateInstance( type );
				foreach( object item in (IList)v )
				{
					object e;
					CopyValue( item, type.GetGenericArguments()[0], map, out e );
					dst.Add( e );
				}
				copy = dst;
				return true;
			}
			if( type.IsValueType ) { return true; }
			if( type.IsDefined( typeof( SerializableAttribute ), false ) )
			{
				copy = Activator.CreateInstance( type, true );
				CopyFields( v, copy, map );
				return true;
			}
			return false;
		}

		// ---- Destroy --------------------------------------------------------------------------

		// At the end of the frame, as in Unity.
		internal static void Destroy( Object obj )
		{
			if( obj != null && !s_DestroyQueue.Contains( obj ) ) { s_DestroyQueue.Add( obj ); }
		}

		static void DestroyNow( Object obj )
		{
			if( obj.m_Destroyed ) { return; }
			GameObject go = obj as GameObject;
			if( go != null )
			{
				if( go.activeInHierarchy ) { go.SetActive( false ); }
				DestroyTree( go );
				if( go.transform.parent != null ) { go.transform.parent = null; }
				return;
			}
			Component c = (Component)obj;
			MonoBehaviour mb = c as MonoBehaviour;
			if( mb != null && mb.m_Awoken )
			{
				if( mb.enabled && mb.gameObject.activeInHierarchy ) { Call( mb, "OnDisable" ); }
				Call( mb, "OnDestroy" );
			}
			c.m_Destroyed = true;
			c.gameObject.m_Components.Remove( c );
		}

		static void DestroyTree( GameObject go )
		{
			foreach( Transform child in go.transform ) { DestroyTree( child.gameObject ); }
			foreach( Component c in go.m_Components.ToArray() )
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if( mb != null && mb.m_Awoken ) { Call( mb, "OnDestroy" ); }
				c.m_Destroyed = true;
			}
			go.m_Destroyed = true;
		}

		static void ProcessDestroyQueue()
		{
			while( s_DestroyQueue.Count > 0 )
			{
				Object o = s_DestroyQueue[0];
				s_DestroyQueue.RemoveAt( 0 );
				DestroyNow( o );
			}
			s_Objects.RemoveAll( o => o.m_Destroyed );
			s_Behaviours.RemoveAll( b => b.m_Destroyed );
			s_Colliders.RemoveAll( c => c.m_Destroyed );
			s_Invokes.RemoveAll( e => e.cancelled || e.target.m_Destroyed );
		}

		// ---- Invoke ---------------------------------------------------------------------------

		internal static void AddInvoke( MonoBehaviour target, string method, float delay, float repeatRate )
		{
			s_Invokes.Add( new InvokeEntry { target = target, method = method, time = Time.s_Time + delay, repeatRate = repeatRate, seq = ++s_InvokeSeq } );
		}

		internal static void CancelInvoke( MonoBehaviour target, string method )
		{
			foreach( InvokeEntry e in s_Invokes )
			{
				if( e.target == target && ( method == null || e.method == method ) ) { e.cancelled = true; }
			}
		}

		internal static bool IsInvoking( MonoBehaviour target, string method )
		{
			return s_Invokes.Exists( e => !e.cancelled && e.target == target && e.method == method );
		}

		// Due calls run whether or not the object is active; a destroyed object's are dropped.
		static void RunInvokes()
		{
			foreach( InvokeEntry e in s_Invokes.Where( e => e.time <= Time.s_Time ).OrderBy( e => e.time ).ThenBy( e => e.seq ).ToArray() )
			{
				if( e.cancelled || e.target.m_Destroyed ) { continue; }
				if( e.repeatRate > 0 ) { e.time += e.repeatRate; }
				else { e.cancelled = true; }
				if( !Call( e.target, e.method ) )
				{
					Debug.Log( "Trying to Invoke method: " + e.target.GetType().Name + "." + e.method + " couldn't be called." );
				}
			}
			s_Invokes.RemoveAll( e => e.cancelled );
		}

		// ---- triggers -------------------------------------------------------------------------

		// Enabled colliders on active objects: the ones triggers and raycasts see.
		internal static Collider[] liveColliders()
		{
			return s_Colliders.Where( c => !c.m_Destroyed && c.enabled && c.gameObject.activeInHierarchy ).ToArray();
		}

		// Every pair of enabled sphere colliders on active objects that begin to overlap sends
		// OnTriggerEnter(other) to the enabled scripts of both objects.
		static void CheckTriggers()
		{
			Collider[] live = liveColliders();
			Vector3[] pos = live.Select( c => c.transform.position ).ToArray();
			HashSet<long> now = new HashSet<long>();
			List<Collider[]> entered = new List<Collider[]>();
			for( int i = 0; i < live.Length; i++ )
			{
				for( int j = i + 1; j < live.Length; j++ )
				{
					float r = live[i].radius + live[j].radius;
					if( ( pos[i] - pos[j] ).sqrMagnitude > r * r ) { continue; }
					int a = Math.Min( live[i].m_Id, live[j].m_Id ), b = Math.Max( live[i].m_Id, live[j].m_Id );
					long key = ( (long)a << 32 ) | (uint)b;
					now.Add( key );
					if( !s_Overlaps.Contains( key ) ) { entered.Add( new[] { live[i], live[j] } ); }
				}
			}
			s_Overlaps = now;
			foreach( Collider[] pair in entered )
			{
				SendTrigger( pair[0], pair[1] );
				SendTrigger( pair[1], pair[0] );
			}
		}

		static void SendTrigger( Collider self, Collider other )
		{
			// The other side may have gone inactive in its own handler; this side still hears of it.
			if( !self.gameObject.activeInHierarchy ) { return; }
			foreach( MonoBehaviour mb in self.gameObject.GetComponents<MonoBehaviour>() )
			{
				MethodInfo m = FindMethod( mb.GetType(), "OnTriggerEnter", 1 );
				if( m != null && mb.enabled ) { Invoke( mb, m, new object[] { other } ); }
			}
		}

		// ---- the frame ------------------------------------------------------------------------

		static void RunStarts()
		{
			for( int i = 0; i < s_Behaviours.Count; i++ )
			{
				MonoBehaviour mb = s_Behaviours[i];
				if( !mb.m_Started && mb.m_Awoken && !mb.m_Destroyed && mb.enabled && mb.gameObject.activeInHierarchy )
				{
					mb.m_Started = true;
					Call( mb, "Start" );
				}
			}
		}

		static void Broadcast( string message )
		{
			int count = s_Behaviours.Count;
			for( int i = 0; i < count; i++ )
			{
				MonoBehaviour mb = s_Behaviours[i];
				if( mb.m_Started && !mb.m_Destroyed && mb.enabled && mb.gameObject.activeInHierarchy ) { Call( mb, message ); }
			}
		}

		// One frame: input, pending Starts, fixed steps (FixedUpdate, then triggers), Update, due
		// Invoke calls, LateUpdate; then destroys, and a requested scene load or quit.
		public static void Step()
		{
			if( quitRequested ) { return; }
			Input.BeginFrame();
			Time.s_FrameCount++;
			Time.s_DeltaTime = frameStep * Time.timeScale;
			Time.s_Time += Time.s_DeltaTime;
			Time.s_RealTime += frameStep;
			RunStarts();
			while( s_FixedTime + Time.fixedDeltaTime <= Time.s_Time )
			{
				s_FixedTime += Time.fixedDeltaTime;
				Broadcast( "FixedUpdate" );
				CheckTriggers();
			}
			Broadcast( "Update" );
			RunInvokes();
			Broadcast( "LateUpdate" );
			ProcessDestroyQueue();
			if( quitRequested )
			{
				foreach( GameObject go in s_Objects.Where( o => o.transform.parent == null ).ToArray() ) { DestroyNow( go ); }
				ProcessDestroyQueue();
			}
			else if( s_PendingLevel != null )
			{
				string level = s_PendingLevel;
				s_PendingLevel = null;
				LoadLevelNow( level );
			}
		}

		public static void Run( float seconds )
		{
			int frames = (int)Math.Round( seconds / frameStep );
			for( int i = 0; i < frames && !quitRequested; i++ ) { Step(); }
		}

		internal static void LoadLevel( string name )
		{
			if( !s_Scenes.ContainsKey( name ) ) { throw new ArgumentException( "Level '" + name + "' is not a scene the host can build" ); }
			s_PendingLevel = name;
		}

		// Destroys every object not kept with DontDestroyOnLoad, then builds the scene.
		public static void LoadLevelNow( string name )
		{
			Action builder = s_Scenes[name];
			foreach( GameObject go in s_Objects.Where( o => o.transform.parent == null && !o.m_KeepOnLoad ).ToArray() ) { DestroyNow( go ); }
			ProcessDestroyQueue();
			loadedLevelName = name;
			s_Loading = true;
			try { builder(); }
			finally { s_Loading = false; }
			foreach( GameObject go in s_Objects.ToArray() )
			{
				if( !go.activeInHierarchy ) { continue; }
				foreach( MonoBehaviour mb in go.GetComponents<MonoBehaviour>() )
				{
					if( !mb.m_Awoken ) { Awaken( mb ); }
				}
			}
		}

		internal static void Quit() { quitRequested = true; }

		// Forgets every object, timer, scene, input and clock (between tests), without messages.
		public static void Reset()
		{
			foreach( GameObject go in s_Objects )
			{
				go.m_Destroyed = true;
				foreach( Component c in go.m_Components ) { c.m_Destroyed = true; }
			}
			s_Objects.Clear(); s_Behaviours.Clear(); s_Colliders.Clear(); s_DestroyQueue.Clear();
			s_Invokes.Clear(); s_Overlaps.Clear(); s_Scenes.Clear(); errors.Clear();
			s_PendingLevel = null; loadedLevelName = null; quitRequested = false;
			Time.s_Time = Time.s_RealTime = s_FixedTime = 0; Time.s_DeltaTime = 0; Time.s_FrameCount = 0;
			Time.timeScale = 1f;
			Input.Reset();
		}
	}
}
