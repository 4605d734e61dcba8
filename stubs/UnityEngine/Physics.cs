// Stand-in for the Unity engine's camera rays and physics: a screen point is the same x and y in
// the world, the ray goes from the camera along +z, and it hits the box colliders of active objects.
using System.Linq;

namespace UnityEngine {

	public struct Ray {
		// It goes along +z from here.
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Transform transform;
	}

	// Its box is the object's localScale in x and y, around its position.
	public class BoxCollider : Component {
	}

	public static class Physics {
		// The nearest active box that holds the ray's x and y, within maxDistance ahead of it.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
			Transform hit = GameObject.scene
				.Where(o => o.activeInHierarchy && o.GetComponent<BoxCollider>() != null)
				.Select(o => o.transform)
				.Where(t => System.Math.Abs(t.position.x - ray.origin.x) <= t.localScale.x / 2
					&& System.Math.Abs(t.position.y - ray.origin.y) <= t.localScale.y / 2
					&& t.position.z - ray.origin.z >= 0 && t.position.z - ray.origin.z <= maxDistance)
				.OrderBy(t => t.position.z)
				.FirstOrDefault();
			hitInfo = new RaycastHit { transform = hit };
			return hit != null;
		}
	}
}
