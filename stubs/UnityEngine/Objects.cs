// Stand-in for Unity's engine API (UnityEngine): objects, game objects, components, behaviours
// and transforms, with the rules the scripts rely on (a destroyed object equals null, messages
// by method name, AddComponent by class name, world/local transforms through the parents).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	[AttributeUsage( AttributeTargets.Field )]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage( AttributeTargets.Class, AllowMultiple = true, Inherited = true )]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type requiredType;
		public RequireComponent( Type requiredType ) { this.requiredType = requiredType; }
	}

	public enum Space { World, Self }

	public class Object
	{
		static int s_NextId;
		internal readonly int m_Id = ++s_NextId;
		internal bool m_Destroyed;
		string m_Name = string.Empty;

		public virtual string name { get { return m_Name; } set { m_Name = value; } }

		static bool IsNull( Object o ) { return ReferenceEquals( o, null ) || o.m_Destroyed; }
		public static bool operator ==( Object a, Object b )
		{
			if( IsNull( a ) || IsNull( b ) ) { return IsNull( a ) && IsNull( b ); }
			return ReferenceEquals( a, b );
		}
		public static bool operator !=( Object a, Object b ) { return !( a == b ); }
		/// <summary>
		/// Equals compares references only, so a destroyed object is not Equals to null in this
		/// stub, while Unity's Object.Equals compares as == does and treats a destroyed object as
		/// equal to null.
		/// </summary>
		public override bool Equals( object o ) { return ReferenceEquals( this, o ); }
		public override int GetHashCode() { return m_Id; }
		/// <summary>
		/// This stub gives the bare name, while Unity's Object.ToString adds the type in
		/// parentheses after the name.
		/// </summary>
		public override string ToString() { return name; }

		public static Object Instantiate( Object original ) { return Engine.Clone( original, null, null ); }
		public static Object Instantiate( Object original, Vector3 position, Quaternion rotation )
		{
			return Engine.Clone( original, position, rotation );
		}
		public static void Destroy( Object obj ) { Engine.Destroy( obj ); }
		public static void DontDestroyOnLoad( Object target )
		{
			// This stub sets the keep flag on any object, child or root, while Unity's
			// DontDestroyOnLoad keeps only root objects and warns for a child.
			GameObject go = target as GameObject ?? ( (Component)target ).gameObject;
			go.m_KeepOnLoad = true;
		}
		// The first matching component on an active object, in creation order.
		public static Object FindObjectOfType( Type type )
		{
			foreach( GameObject go in Engine.s_Objects.ToArray() )
			{
				if( go.activeInHierarchy )
				{
					Component c = go.GetComponent( type );
					if( c != null ) { return c; }
				}
			}
			return null;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_KeepOnLoad;
		readonly Transform m_Transform;
		bool m_ActiveSelf = true;

		public int layer;
		public string tag = "Untagged";

		public GameObject() : this( "New Game Object" ) { }
		public GameObject( string name )
		{
			this.name = name;
			m_Transform = new Transform();
			Attach( m_Transform );
			Engine.s_Objects.Add( this );
		}

		public Transform transform { get { return m_Transform; } }
		public bool activeSelf { get { return m_ActiveSelf; } }
		public bool activeInHierarchy
		{
			get { return m_ActiveSelf && !m_Destroyed && ( ReferenceEquals( m_Transform.parent, null ) || m_Transform.parent.gameObject.activeInHierarchy ); }
		}

		public void SetActive( bool value )
		{
			if( value == m_ActiveSelf ) { return; }
			bool was = activeInHierarchy;
			m_ActiveSelf = value;
			Engine.ActiveChanged( this, was );
		}

		internal void Attach( Component c )
		{
			c.m_GameObject = this;
			m_Components.Add( c );
			if( c is MonoBehaviour ) { Engine.s_Behaviours.Add( (MonoBehaviour)c ); }
			if( c is Collider ) { Engine.s_Colliders.Add( (Collider)c ); }
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent( typeof( T ) ); }
		public Component AddComponent( string className ) { return AddComponent( Engine.FindScriptType( className ) ); }
		public Component AddComponent( Type type )
		{
			foreach( RequireComponent req in type.GetCustomAttributes( typeof( RequireComponent ), true ) )
			{
				if( GetComponent( req.requiredType ) == null ) { AddComponent( req.requiredType ); }
			}
			Component c = (Component)Activator.CreateInstance( type, true );
			Attach( c );
			if( activeInHierarchy ) { Engine.Awaken( c ); }
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent( typeof( T ) ); }
		public Component GetComponent( Type type )
		{
			foreach( Component c in m_Components )
			{
				if( !c.m_Destroyed && type.IsInstanceOfType( c ) ) { return c; }
			}
			return null;
		}
		public T[] GetComponents<T>() where T : Component
		{
			return m_Components.Where( c => !c.m_Destroyed ).OfType<T>().ToArray();
		}

		// Calls methodName on every script of an active object, with value when the method takes
		// one argument.
		public void SendMessage( string methodName, object value = null )
		{
			if( !activeInHierarchy ) { return; }
			foreach( MonoBehaviour mb in GetComponents<MonoBehaviour>() )
			{
				Engine.CallMessage( mb, methodName, value );
			}
		}
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.transform; } }
		public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }
		public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }

		public T GetComponent<T>() where T : Component { return m_GameObject.GetComponent<T>(); }
		public Component GetComponent( Type type ) { return m_GameObject.GetComponent( type ); }
		public void SendMessage( string methodName, object value = null ) { m_GameObject.SendMessage( methodName, value ); }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
	}

	public class Behaviour : Component
	{
		[SerializeField] bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if( m_Enabled == value ) { return; }
				m_Enabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				if( mb != null && gameObject.activeInHierarchy && mb.m_Awoken )
				{
					Engine.Call( mb, value ? "OnEnable" : "OnDisable" );
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken, m_Started;

		public bool useGUILayout { get; set; }

		public void Invoke( string methodName, float time ) { Engine.AddInvoke( this, methodName, time, -1f ); }
		public void InvokeRepeating( string methodName, float time, float repeatRate )
		{
			Engine.AddInvoke( this, methodName, time, repeatRate );
		}
		public void CancelInvoke() { Engine.CancelInvoke( this, null ); }
		public void CancelInvoke( string methodName ) { Engine.CancelInvoke( this, methodName ); }
		public bool IsInvoking( string methodName ) { return Engine.IsInvoking( this, methodName ); }
	}

	public class Transform : Component, IEnumerable
	{
		Transform m_Parent;
		readonly List<Transform> m_Children = new List<Transform>();
		Vector3 m_LocalPosition;
		Quaternion m_LocalRotation = Quaternion.identity;

		internal Transform() { }

		// Setting the parent keeps the world position and rotation.
		public Transform parent
		{
			get { return m_Parent; }
			set
			{
				if( ReferenceEquals( value, m_Parent ) ) { return; }
				Vector3 pos = position;
				Quaternion rot = rotation;
				bool was = gameObject.activeInHierarchy;
				if( !ReferenceEquals( m_Parent, null ) ) { m_Parent.m_Children.Remove( this ); }
				m_Parent = value;
				if( !ReferenceEquals( value, null ) ) { value.m_Children.Add( this ); }
				position = pos;
				rotation = rot;
				Engine.ActiveChanged( gameObject, was );
			}
		}

		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }

		public Vector3 position
		{
			// In this stub the world position combines only the parents' positions and rotations,
			// with no scale, while Unity also applies the parents' scale.
			get { return ReferenceEquals( m_Parent, null ) ? m_LocalPosition : m_Parent.position + m_Parent.rotation * m_LocalPosition; }
			set { m_LocalPosition = ReferenceEquals( m_Parent, null ) ? value : Quaternion.Inverse( m_Parent.rotation ) * ( value - m_Parent.position ); }
		}

		public Quaternion rotation
		{
			get { return ReferenceEquals( m_Parent, null ) ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
			set { m_LocalRotation = ReferenceEquals( m_Parent, null ) ? value : Quaternion.Inverse( m_Parent.rotation ) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler( value ); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public int childCount { get { return m_Children.Count; } }
		public Transform GetChild( int index ) { return m_Children[index]; }

		// A name, or a path of names separated by '/', among the children.
		public Transform Find( string name )
		{
			Transform t = this;
			foreach( string part in name.Split( '/' ) )
			{
				t = t.m_Children.FirstOrDefault( c => c.name == part );
				if( t == null ) { return null; }
			}
			return t;
		}

		public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }

		public void Rotate( float xAngle, float yAngle, float zAngle ) { Rotate( xAngle, yAngle, zAngle, Space.Self ); }
		public void Rotate( float xAngle, float yAngle, float zAngle, Space relativeTo )
		{
			Quaternion q = Quaternion.Euler( xAngle, yAngle, zAngle );
			if( relativeTo == Space.Self ) { localRotation = localRotation * q; }
			else { rotation = q * rotation; }
		}

		public void RotateAround( Vector3 point, Vector3 axis, float angle )
		{
			Quaternion q = Quaternion.AngleAxis( angle, axis );
			position = point + q * ( position - point );
			rotation = q * rotation;
		}

		public void LookAt( Vector3 worldPosition )
		{
			Vector3 dir = worldPosition - position;
			if( dir != Vector3.zero ) { rotation = Quaternion.LookRotation( dir ); }
		}
	}
}
