using UnityEngine;

/// <summary>
/// The 3D runner's collisions, the sibling of Controller2D. Guarantees the BoxCollider it casts
/// from exists.
/// </summary>
[RequireComponent (typeof (BoxCollider))]
public class RunPhysics : MonoBehaviour {

	public LayerMask collisionMask;

	/// <summary>
	/// Rays start this far inside the box, so a box resting exactly on a surface still registers
	/// it. The skin is subtracted again from the allowed movement.
	/// </summary>
	const float skinWidth = .015f;

	/// <summary>
	/// True when the latest Move was stopped by a collider below.
	/// </summary>
	public bool grounded;

	BoxCollider myCollider;

	void Awake() {
		myCollider = GetComponent<BoxCollider> ();
	}

	/// <summary>
	/// Moves by moveAmount, stopping a vertical move at the first collider in the way. The
	/// horizontal part is scaled by moveDirX and passes through unchanged.
	/// </summary>
	public void Move(Vector2 moveAmount, float moveDirX) {
		float deltaY = moveAmount.y;
		grounded = false;

		if (deltaY != 0) {
			Bounds bounds = myCollider.bounds;
			float directionY = Mathf.Sign (deltaY);
			Vector3 rayOrigin = new Vector3 (bounds.center.x, (directionY == -1) ? bounds.min.y + skinWidth : bounds.max.y - skinWidth, bounds.center.z);
			RaycastHit hit;

			if (Physics.Raycast (rayOrigin, Vector3.up * directionY, out hit, Mathf.Abs (deltaY) + skinWidth, collisionMask)) {
				deltaY = (hit.distance - skinWidth) * directionY;
				grounded = directionY == -1;
			}
		}

		transform.Translate (new Vector3 (moveAmount.x * moveDirX, deltaY, 0), Space.World);
	}
}
