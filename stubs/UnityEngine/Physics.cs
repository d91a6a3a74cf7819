// Stand-in for the Unity engine: rigid bodies under gravity and the touch events' arguments.
// There is no collision detection: touches come from the host (Engine.Hit, Trigger, Collide).
using System.Linq;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic;
		public bool useGravity = true;
		public Vector3 velocity;
		public float mass = 1;
		public float drag; // slows the body each step, as Unity's drag does

		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }

		/// <summary>Changes velocity as Unity's force modes do over one physics step (a fixed step: timeScale does not shrink it).</summary>
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (isKinematic) return;
			float step = Engine.FrameStep;
			switch (mode)
			{
				case ForceMode.VelocityChange: velocity += force; break;
				case ForceMode.Acceleration: velocity += force * step; break;
				case ForceMode.Impulse: velocity += force / mass; break;
				default: velocity += force * (step / mass); break;
			}
		}
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		/// <summary>Each non-kinematic body falls under gravity and moves by its velocity.</summary>
		internal static void Step()
		{
			foreach (GameObject o in Engine.objects.Where(o => o.activeSelf && !o.destroyed).ToList())
				foreach (Rigidbody body in o.components.OfType<Rigidbody>())
				{
					if (body.isKinematic || body.destroyed) continue;
					if (body.useGravity) body.velocity += gravity * Time.deltaTime;
					body.velocity *= System.Math.Max(0, 1 - body.drag * Time.deltaTime);
					body.transform.position += body.velocity * Time.deltaTime;
				}
		}
	}

	public class Collider : Component
	{
		/// <summary>The object's collider, or a bare one for an object that has none.</summary>
		internal static Collider Of(GameObject o)
		{
			return o.GetComponent<Collider>() ?? new Collider { owner = o };
		}
	}

	public class Collision
	{
		private readonly GameObject other;
		internal Collision(GameObject other) { this.other = other; }
		public GameObject gameObject { get { return other; } }
		public Transform transform { get { return other.transform; } }
		public Collider collider { get { return Collider.Of(other); } }
	}

	public class ControllerColliderHit : Collision
	{
		internal ControllerColliderHit(GameObject other) : base(other) { }
	}
}
