// Plain stand-in for the Unity engine, which is not rebuilt here: only what the scripts use.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new Transform();
	}

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public class Camera : MonoBehaviour
	{
		public static Camera main = new Camera();
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}

	public class Image
	{
	}
}

namespace UnityEngine.EventSystems
{
}
