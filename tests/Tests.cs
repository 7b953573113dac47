using System.Reflection;
using UnityEngine;
using Xunit;
using static DynamicBoneColliderBase;

public class Tests
{
	static void CallPrivate(object target, string name)
	{
		target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
	}

	static void AssertCollide(DynamicBonePlaneCollider collider, float z, float expectedZ)
	{
		var particle = new Vector3(4, 5, z);
		Assert.Equal(z != expectedZ, collider.Collide(ref particle, 0.1f));
		Assert.Equal(new Vector3(4, 5, expectedZ), particle);
	}

	[Fact]
	public void CollidePutsAParticleOnTheWrongSideBackOntoThePlane()
	{
		var collider = new DynamicBonePlaneCollider { m_Direction = Direction.X, m_Center = new Vector3(0.5f, 0, 0) };
		// Turned so that right is -z: the plane is z = 2.5, its normal towards -z.
		collider.transform.position = new Vector3(1, 2, 3);
		collider.transform.right = new Vector3(0, 0, -1);
		AssertCollide(collider, 3, 2.5f);
		AssertCollide(collider, 2, 2);
		collider.m_Bound = Bound.Inside;
		AssertCollide(collider, 3, 3);
		AssertCollide(collider, 2, 2.5f);
	}

	[Fact]
	public void GizmoIsYellowOutsideMagentaInsideAndNoneWhenDisabled()
	{
		var collider = new DynamicBonePlaneCollider();
		CallPrivate(collider, "OnDrawGizmosSelected");
		Assert.Equal(Color.yellow, Gizmos.color);
		collider.m_Bound = Bound.Inside;
		CallPrivate(collider, "OnDrawGizmosSelected");
		Assert.Equal(Color.magenta, Gizmos.color);
		collider.enabled = false;
		collider.m_Bound = Bound.Outside;
		CallPrivate(collider, "OnDrawGizmosSelected");
		Assert.Equal(Color.magenta, Gizmos.color);
	}
}
