// Stand-in for the Unity engine: only the types and members that the scripts use. No registry serves Unity.
namespace UnityEngine
{
	public class MonoBehaviour { }

	public class GameObject
	{
		public string name;
		public Rigidbody rigidbody;

		public GameObject( string name ) { this.name = name; }
	}

	public class Rigidbody
	{
		public Vector3 velocity;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3( float x, float y, float z ) { this.x = x; this.y = y; this.z = z; }

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public class WaitForSeconds
	{
		public WaitForSeconds( float seconds ) { }
	}
}
