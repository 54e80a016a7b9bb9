/*
 * Moves a box-collider body by a requested displacement and stops it short of obstacles on
 * collisionMask above or below. Start caches the collider and the ray spacing once. Each Move call
 * rebuilds the ray origins from the current bounds and clears the collision flags. When there is
 * vertical motion, it casts rays that can shorten velocity.y before translating. Only vertical
 * rays are cast.
 */
using UnityEngine;

[RequireComponent (typeof (BoxCollider2D))]
public class Controller2D : MonoBehaviour {

	public LayerMask collisionMask;

	const float skinWidth = .015f;
	public int horizontalRayCount = 4;
	public int verticalRayCount = 4;

	float verticalRaySpacing;

	BoxCollider2D myCollider;
	RaycastOrigins raycastOrigins;
	public CollisionInfo collisions;

	void Start() {
		myCollider = GetComponent<BoxCollider2D> ();
		CalculateRaySpacing ();
	}

	public void Move(Vector3 velocity) {

		UpdateRaycastOrigins ();
		collisions.Reset ();

		if (velocity.y != 0) {
			VerticalCollisions (ref velocity);
		}

		transform.Translate (velocity);
	}

	void VerticalCollisions(ref Vector3 velocity) {
		float directionY = Mathf.Sign (velocity.y);
		float rayLength = Mathf.Abs (velocity.y) + skinWidth;

		for (int i = 0; i < verticalRayCount; i ++) {
			Vector2 rayOrigin = (directionY == -1)?raycastOrigins.bottomLeft:raycastOrigins.topLeft;
			// Adding velocity.x casts each ray from where the body will be after its horizontal
			// move.
			rayOrigin += Vector2.right * (verticalRaySpacing * i + velocity.x);
			RaycastHit2D hit = Physics2D.Raycast (rayOrigin, Vector2.up * directionY, rayLength, collisionMask);

			Debug.DrawRay (rayOrigin, Vector2.up * directionY * rayLength, Color.red);

			if (hit) {
				// This clamps the move so the body stops at the skin gap, and shortening the ray
				// makes later rays count only nearer hits. For example, falling 0.5 gives a ray of
				// 0.515; a hit at 0.2 makes velocity.y equal -0.185.
				velocity.y = (hit.distance - skinWidth) * directionY;
				rayLength = hit.distance;
				collisions.below = directionY == -1;
				collisions.above = directionY == 1;
			}
		}

	}

	void UpdateRaycastOrigins() {
		Bounds bounds = myCollider.bounds;
		// Expanding by -0.03 shrinks the box by 0.015 on each side, so rays start inside the
		// collider.
		bounds.Expand (skinWidth * -2);

		raycastOrigins.bottomLeft = new Vector2(bounds.min.x, bounds.min.y);
		raycastOrigins.bottomRight = new Vector2(bounds.max.x, bounds.min.y);
		raycastOrigins.topLeft = new Vector2(bounds.min.x, bounds.max.y);
		raycastOrigins.topRight = new Vector2(bounds.max.x, bounds.max.y);
	}

	void CalculateRaySpacing() {
		Bounds bounds = myCollider.bounds;
		bounds.Expand (skinWidth * -2);

		// Requiring at least two rays keeps the divisor below from being zero; with an inner width
		// of 0.97 and 4 rays, the spacing is about 0.323.
		verticalRayCount = Mathf.Clamp (verticalRayCount, 2, int.MaxValue);

		verticalRaySpacing = bounds.size.x / (verticalRayCount - 1);
	}
		

	struct RaycastOrigins {
		public Vector2 topLeft, topRight;
		public Vector2 bottomLeft, bottomRight;
	}

	public struct CollisionInfo {
		public bool above, below;
		public bool left, right;

		public void Reset() {
			above = below = false;
			left = right = false;
		}
	}

}
