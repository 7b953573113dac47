/*
 * Keeps a simulated particle on one side of a plane attached to this object's transform, and draws
 * the plane's normal in the editor; the plane is rebuilt from the transform on every call.
 */
using UnityEngine;

[AddComponentMenu("Dynamic Bone/Dynamic Bone Plane Collider")]
public class DynamicBonePlaneCollider : DynamicBoneColliderBase
{
	private void OnValidate()
	{
	}

	public override bool Collide(ref Vector3 particlePosition, float particleRadius)
	{
		// Falls back to world up if m_Direction matches no case.
		var n = Vector3.up;
		switch (m_Direction)
		{
			case Direction.X:
				n = transform.right;
				break;

			case Direction.Y:
				n = transform.up;
				break;

			case Direction.Z:
				n = transform.forward;
				break;
		}
		var c = transform.TransformPoint(m_Center);
		var plane = new Plane(n, c);
		var distance = plane.GetDistanceToPoint(particlePosition);
		if (m_Bound == Bound.Outside)
		{
			if (distance < 0.0f)
			{
				// Moving by minus the signed distance along the unit normal lands the point on the
				// plane: a distance of -0.2 moves it 0.2 along n.
				particlePosition -= n * distance;
				return true;
			}
		}
		else
		{
			if (distance > 0.0f)
			{
				particlePosition -= n * distance;
				return true;
			}
		}
		return false;
	}

	private void OnDrawGizmosSelected()
	{
		if (!enabled) return;

		if (m_Bound == Bound.Outside)
			Gizmos.color = Color.yellow;
		else
			Gizmos.color = Color.magenta;

		var n = Vector3.up;
		switch (m_Direction)
		{
			case Direction.X:
				n = transform.right;
				break;

			case Direction.Y:
				n = transform.up;
				break;

			case Direction.Z:
				n = transform.forward;
				break;
		}
		var c = transform.TransformPoint(m_Center);
		Gizmos.DrawLine(c, c + n);
	}
}
