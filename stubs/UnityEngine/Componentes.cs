// Stand-in of the Unity engine (not the engine): the components and assets the scripts touch. They
// hold their values; nothing is drawn, lit, simulated or animated.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60;
		public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
		public float depth { get; set; }
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1;
	}

	public class Rigidbody : Component
	{
	}

	public class Animation : Behaviour
	{
		/// <summary>Rewinds the animations; this stand-in plays none.</summary>
		public void Rewind()
		{
		}
	}

	public class MeshRenderer : Component
	{
		public Material material { get; set; }
	}

	public class Material : Object
	{
	}

	public class GUISkin : Object
	{
	}
}
