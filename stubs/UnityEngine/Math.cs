// Stand-in for Unity's engine API (UnityEngine): the math types the scripts call.
// Plain implementations of the same rules (Euler angles in Z-X-Y order, degrees, clamped
// interpolation, inclusive float / exclusive int Random.Range).
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2( float x, float y ) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2( 0, 0 ); } }
		public float magnitude { get { return (float)Math.Sqrt( x * x + y * y ); } }
		public static Vector2 operator +( Vector2 a, Vector2 b ) { return new Vector2( a.x + b.x, a.y + b.y ); }
		public static Vector2 operator -( Vector2 a, Vector2 b ) { return new Vector2( a.x - b.x, a.y - b.y ); }
		public static Vector2 operator /( Vector2 a, float d ) { return new Vector2( a.x / d, a.y / d ); }
		public static implicit operator Vector3( Vector2 v ) { return new Vector3( v.x, v.y, 0 ); }
		public static implicit operator Vector2( Vector3 v ) { return new Vector2( v.x, v.y ); }
		public override string ToString() { return string.Format( "({0:F1}, {1:F1})", x, y ); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3( float x, float y, float z ) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3( 0, 0, 0 ); } }
		public static Vector3 up { get { return new Vector3( 0, 1, 0 ); } }
		public static Vector3 forward { get { return new Vector3( 0, 0, 1 ); } }
		public static Vector3 right { get { return new Vector3( 1, 0, 0 ); } }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }
		public float magnitude { get { return (float)Math.Sqrt( sqrMagnitude ); } }
		public Vector3 normalized
		{
			get
			{
				float m = magnitude;
				return m > 1e-5f ? this / m : zero;
			}
		}
		public void Normalize() { this = normalized; }

		public static Vector3 operator +( Vector3 a, Vector3 b ) { return new Vector3( a.x + b.x, a.y + b.y, a.z + b.z ); }
		public static Vector3 operator -( Vector3 a, Vector3 b ) { return new Vector3( a.x - b.x, a.y - b.y, a.z - b.z ); }
		public static Vector3 operator -( Vector3 a ) { return new Vector3( -a.x, -a.y, -a.z ); }
		public static Vector3 operator *( Vector3 a, float d ) { return new Vector3( a.x * d, a.y * d, a.z * d ); }
		public static Vector3 operator *( float d, Vector3 a ) { return a * d; }
		public static Vector3 operator /( Vector3 a, float d ) { return new Vector3( a.x / d, a.y / d, a.z / d ); }
		// Equal when closer than 1e-5, as in Unity.
		public static bool operator ==( Vector3 a, Vector3 b ) { return ( a - b ).sqrMagnitude < 1e-10f; }
		public static bool operator !=( Vector3 a, Vector3 b ) { return !( a == b ); }
		public override bool Equals( object o ) { return o is Vector3 && this == (Vector3)o; }
		public override int GetHashCode() { return x.GetHashCode() ^ ( y.GetHashCode() << 2 ) ^ ( z.GetHashCode() >> 2 ); }

		public static float Dot( Vector3 a, Vector3 b ) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static Vector3 Cross( Vector3 a, Vector3 b )
		{
			return new Vector3( a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x );
		}
		public static float Distance( Vector3 a, Vector3 b ) { return ( a - b ).magnitude; }
		public static Vector3 Lerp( Vector3 a, Vector3 b, float t )
		{
			t = Mathf.Clamp01( t );
			return a + ( b - a ) * t;
		}

		// Critically damped spring towards target, the smoothing Unity documents for SmoothDamp.
		public static Vector3 SmoothDamp( Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime )
		{
			float deltaTime = Time.deltaTime;
			smoothTime = Math.Max( 0.0001f, smoothTime );
			float omega = 2f / smoothTime;
			float x = omega * deltaTime;
			float exp = 1f / ( 1f + x + 0.48f * x * x + 0.235f * x * x * x );
			Vector3 change = current - target;
			Vector3 temp = ( currentVelocity + omega * change ) * deltaTime;
			currentVelocity = ( currentVelocity - omega * temp ) * exp;
			Vector3 output = target + ( change + temp ) * exp;
			// No overshoot past the target.
			if( Dot( target - current, output - target ) > 0 && deltaTime > 0 )
			{
				output = target;
				currentVelocity = zero;
			}
			return output;
		}

		public override string ToString() { return string.Format( "({0:F1}, {1:F1}, {2:F1})", x, y, z ); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion( float x, float y, float z, float w ) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion( 0, 0, 0, 1 ); } }

		public static Quaternion operator *( Quaternion a, Quaternion b )
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z );
		}

		public static Vector3 operator *( Quaternion q, Vector3 v )
		{
			// v' = v + 2w(q x v) + 2 q x (q x v)
			Vector3 u = new Vector3( q.x, q.y, q.z );
			Vector3 t = 2f * Vector3.Cross( u, v );
			return v + q.w * t + Vector3.Cross( u, t );
		}

		public static Quaternion AngleAxis( float angle, Vector3 axis )
		{
			axis.Normalize();
			double half = angle * Mathf.Deg2Rad * 0.5;
			float s = (float)Math.Sin( half );
			return new Quaternion( axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos( half ) );
		}

		// Rotation about Z first, then X, then Y.
		public static Quaternion Euler( float x, float y, float z )
		{
			return AngleAxis( y, Vector3.up ) * AngleAxis( x, Vector3.right ) * AngleAxis( z, Vector3.forward );
		}
		public static Quaternion Euler( Vector3 e ) { return Euler( e.x, e.y, e.z ); }

		public Vector3 eulerAngles
		{
			get
			{
				// Inverse of Euler above: R = Ry * Rx * Rz.
				float sinX = 2f * ( w * x - y * z );
				float ex, ey, ez;
				if( Math.Abs( sinX ) > 0.9999f )
				{
					ex = Math.Sign( sinX ) * 90f;
					ey = (float)Math.Atan2( -2f * ( x * z - w * y ), 1f - 2f * ( y * y + z * z ) ) * Mathf.Rad2Deg;
					ez = 0f;
				}
				else
				{
					ex = (float)Math.Asin( sinX ) * Mathf.Rad2Deg;
					ey = (float)Math.Atan2( 2f * ( x * z + w * y ), 1f - 2f * ( x * x + y * y ) ) * Mathf.Rad2Deg;
					ez = (float)Math.Atan2( 2f * ( x * y + w * z ), 1f - 2f * ( x * x + z * z ) ) * Mathf.Rad2Deg;
				}
				return new Vector3( Mathf.Repeat( ex, 360f ), Mathf.Repeat( ey, 360f ), Mathf.Repeat( ez, 360f ) );
			}
		}

		public static Quaternion LookRotation( Vector3 forward ) { return LookRotation( forward, Vector3.up ); }
		public static Quaternion LookRotation( Vector3 forward, Vector3 upwards )
		{
			Vector3 f = forward.normalized;
			if( f == Vector3.zero ) { return identity; }
			Vector3 r = Vector3.Cross( upwards, f );
			if( r.sqrMagnitude < 1e-8f ) { r = Vector3.Cross( Vector3.forward, f ); }
			r.Normalize();
			Vector3 u = Vector3.Cross( f, r );
			// Rotation matrix with columns r, u, f.
			float m00 = r.x, m01 = u.x, m02 = f.x;
			float m10 = r.y, m11 = u.y, m12 = f.y;
			float m20 = r.z, m21 = u.z, m22 = f.z;
			float trace = m00 + m11 + m22;
			Quaternion q;
			if( trace > 0 )
			{
				float s = (float)Math.Sqrt( trace + 1f ) * 2f;
				q = new Quaternion( ( m21 - m12 ) / s, ( m02 - m20 ) / s, ( m10 - m01 ) / s, 0.25f * s );
			}
			else if( m00 > m11 && m00 > m22 )
			{
				float s = (float)Math.Sqrt( 1f + m00 - m11 - m22 ) * 2f;
				q = new Quaternion( 0.25f * s, ( m01 + m10 ) / s, ( m02 + m20 ) / s, ( m21 - m12 ) / s );
			}
			else if( m11 > m22 )
			{
				float s = (float)Math.Sqrt( 1f + m11 - m00 - m22 ) * 2f;
				q = new Quaternion( ( m01 + m10 ) / s, 0.25f * s, ( m12 + m21 ) / s, ( m02 - m20 ) / s );
			}
			else
			{
				float s = (float)Math.Sqrt( 1f + m22 - m00 - m11 ) * 2f;
				q = new Quaternion( ( m02 + m20 ) / s, ( m12 + m21 ) / s, 0.25f * s, ( m10 - m01 ) / s );
			}
			return q.normalized;
		}

		Quaternion normalized
		{
			get
			{
				float m = (float)Math.Sqrt( x * x + y * y + z * z + w * w );
				return m > 0 ? new Quaternion( x / m, y / m, z / m, w / m ) : identity;
			}
		}

		public static Quaternion Slerp( Quaternion a, Quaternion b, float t )
		{
			t = Mathf.Clamp01( t );
			float cos = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if( cos < 0 ) { b = new Quaternion( -b.x, -b.y, -b.z, -b.w ); cos = -cos; }
			float ka, kb;
			if( cos > 0.9995f )
			{
				ka = 1 - t; kb = t;
			}
			else
			{
				double angle = Math.Acos( cos );
				double sin = Math.Sin( angle );
				ka = (float)( Math.Sin( ( 1 - t ) * angle ) / sin );
				kb = (float)( Math.Sin( t * angle ) / sin );
			}
			return new Quaternion( ka * a.x + kb * b.x, ka * a.y + kb * b.y, ka * a.z + kb * b.z, ka * a.w + kb * b.w ).normalized;
		}

		public static Quaternion Inverse( Quaternion q ) { return new Quaternion( -q.x, -q.y, -q.z, q.w ); }
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public const float Deg2Rad = PI / 180f;
		public const float Rad2Deg = 180f / PI;
		public static float Atan2( float y, float x ) { return (float)Math.Atan2( y, x ); }
		public static float Clamp( float v, float min, float max ) { return v < min ? min : ( v > max ? max : v ); }
		public static float Clamp01( float v ) { return Clamp( v, 0f, 1f ); }
		/// <summary>
		/// Unity also clamps this result to the range 0 to length; this stub returns the raw
		/// difference, which can differ from Unity only by float rounding at the ends.
		/// </summary>
		public static float Repeat( float t, float length ) { return t - (float)Math.Floor( t / length ) * length; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color( float r, float g, float b, float a ) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color( float r, float g, float b ) : this( r, g, b, 1f ) { }
		public static Color black { get { return new Color( 0, 0, 0, 1 ); } }
		public static Color white { get { return new Color( 1, 1, 1, 1 ); } }
		public static Color red { get { return new Color( 1, 0, 0, 1 ); } }
		public static Color yellow { get { return new Color( 1, 0.92156863f, 0.015686275f, 1 ); } }
		public static Color gray { get { return new Color( 0.5f, 0.5f, 0.5f, 1 ); } }
		/// <summary>
		/// Exact per-channel comparison here, while Unity's Color == compares the colours as
		/// Vector4 within a small tolerance, so nearly equal colours compare unequal in this stub.
		/// </summary>
		public static bool operator ==( Color x, Color y ) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
		public static bool operator !=( Color x, Color y ) { return !( x == y ); }
		public override bool Equals( object o ) { return o is Color && this == (Color)o; }
		public override int GetHashCode() { return r.GetHashCode() ^ g.GetHashCode() ^ b.GetHashCode() ^ a.GetHashCode(); }
		public override string ToString() { return string.Format( "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a ); }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect( float x, float y, float width, float height ) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains( Vector2 p ) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
	}

	public static class Random
	{
		static System.Random s_Random = new System.Random();
		/// <summary>
		/// Reseeds System.Random, so a given seed yields a different sequence from Unity's own
		/// generator; the seed also cannot be read back here, unlike Unity's.
		/// </summary>
		public static int seed { set { s_Random = new System.Random( value ); } }
		// Both ends inclusive.
		public static float Range( float min, float max ) { return min + s_Random.Next( 0, ( 1 << 24 ) + 1 ) / (float)( 1 << 24 ) * ( max - min ); }
		// The maximum is excluded; min when max <= min.
		public static int Range( int min, int max ) { return max <= min ? min : s_Random.Next( min, max ); }
	}
}
