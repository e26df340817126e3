// Stand-in for Unity's engine API (UnityEngine): the component parts and assets the scripts use.
// There is no renderer, sound device or physics engine: renderers, materials and audio sources
// keep their state, colliders are spheres checked by the frame loop, and Raycast tests them.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = Color.white;
		// Unity names the main colour property "_Color".
		public bool HasProperty( string propertyName ) { return propertyName == "_Color"; }
	}

	public class Renderer : Component
	{
		[SerializeField] bool m_Enabled = true;
		public Material sharedMaterial;
		Material m_Material;

		public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
		// Like Unity, the first use gives this renderer its own copy of the shared material.
		public Material material
		{
			get
			{
				if( m_Material == null )
				{
					m_Material = new Material();
					if( sharedMaterial != null ) { m_Material.color = sharedMaterial.color; }
				}
				return m_Material;
			}
		}
		// No culling: every enabled renderer on an active object counts as seen.
		public bool isVisible { get { return m_Enabled && gameObject.activeInHierarchy; } }
	}

	// The stand-in's one collider shape: a trigger sphere around the transform's position.
	public class Collider : Component
	{
		[SerializeField] bool m_Enabled = true;
		public float radius = 1f;
		public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
	}

	public class Rigidbody : Component { }

	public class AudioClip : Object
	{
		public float length;
	}

	// No sound device: it only keeps the state the scripts read.
	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public bool bypassEffects;
		public bool playOnAwake = true;
		double m_EndTime = -1;

		public bool isPlaying { get { return Time.time < m_EndTime; } }
		public void PlayOneShot( AudioClip clip )
		{
			m_EndTime = Time.time + ( clip != null ? clip.length : 0f );
		}
		public void Stop() { m_EndTime = -1; }
	}

	public class Texture2D : Object { }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public Rect rect = new Rect( 0, 0, 1, 1 );

		// The enabled camera tagged MainCamera.
		public static Camera main
		{
			get
			{
				return Engine.s_Objects.Where( go => go.activeInHierarchy && go.tag == "MainCamera" )
					.Select( go => go.GetComponent<Camera>() ).FirstOrDefault( c => c != null && c.enabled );
			}
		}

		// For a perspective camera: the point position.z units in front of the camera, under the
		// screen point position.x, position.y (pixels from the bottom left).
		public Vector3 ScreenToWorldPoint( Vector3 position )
		{
			float halfH = (float)Math.Tan( fieldOfView * 0.5f * Mathf.Deg2Rad ) * position.z;
			float halfW = halfH * Screen.width / Screen.height;
			Vector3 local = new Vector3( ( position.x / Screen.width * 2f - 1f ) * halfW, ( position.y / Screen.height * 2f - 1f ) * halfH, position.z );
			return transform.position + transform.rotation * local;
		}
	}

	public struct LayerMask
	{
		int m_Mask;
		public int value { get { return m_Mask; } set { m_Mask = value; } }
		public static implicit operator int( LayerMask mask ) { return mask.m_Mask; }
		public static implicit operator LayerMask( int value ) { return new LayerMask { m_Mask = value }; }
		// -1 for a name the host's layer table does not hold.
		public static int NameToLayer( string layerName ) { return Array.IndexOf( Engine.layerNames, layerName ); }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public static class Physics
	{
		// The nearest enabled sphere collider, on an active object in one of the mask's layers,
		// that the ray enters within distance. A sphere holding the origin is not hit.
		public static bool Raycast( Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask )
		{
			hitInfo = new RaycastHit();
			Vector3 dir = direction.normalized;
			bool found = false;
			foreach( Collider c in Engine.liveColliders() )
			{
				if( ( layerMask & ( 1 << c.gameObject.layer ) ) == 0 ) { continue; }
				Vector3 toCentre = c.transform.position - origin;
				float c2 = toCentre.sqrMagnitude - c.radius * c.radius;
				if( c2 <= 0 ) { continue; }
				float b = Vector3.Dot( toCentre, dir );
				float disc = b * b - c2;
				if( b <= 0 || disc < 0 ) { continue; }
				float t = b - (float)Math.Sqrt( disc );
				if( t <= distance && ( !found || t < hitInfo.distance ) )
				{
					found = true;
					hitInfo = new RaycastHit { point = origin + dir * t, distance = t, collider = c };
				}
			}
			return found;
		}
	}

	// Nothing is drawn.
	public static class Gizmos
	{
		public static Color color { get; set; }
		public static void DrawSphere( Vector3 center, float radius ) { }
		public static void DrawLine( Vector3 from, Vector3 to ) { }
	}

	public static class Debug
	{
		public static void Log( object message ) { Console.WriteLine( message ); }
	}
}
