/*
 * Tests the plug-in and the plane collider against the stubs. The first test calls the private
 * Awake, then checks the static lists in the OtherLoader and H3MP stubs. The second moves a
 * particle around a plane placed through the stub Transform. The third reads the static
 * Gizmos.color after each gizmo call, so a colour set by an earlier call carries over.
 */
using System.IO;
using System.Reflection;
using ralbeza.ReisenUdongeinInaba_PlayerModel;
using UnityEngine;
using Xunit;
using static DynamicBoneColliderBase;

public class Tests
{
	static void CallPrivate(object target, string name)
	{
		target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
	}

	/// <summary>
	/// Expects Collide to return true exactly when it moves the particle, and expects only z to
	/// change.
	/// </summary>
	static void AssertCollide(DynamicBonePlaneCollider collider, float z, float expectedZ)
	{
		var particle = new Vector3(4, 5, z);
		Assert.Equal(z != expectedZ, collider.Collide(ref particle, 0.1f));
		Assert.Equal(new Vector3(4, 5, expectedZ), particle);
	}

	[Fact]
	public void AwakeLoadsTheBundleBesideTheDllAndRegistersThePlayerModel()
	{
		var plugin = new ReisenUdongeinInaba_PlayerModelPlugin();
		CallPrivate(plugin, "Awake");
		// The stub throws FileNotFoundException unless this file exists, so the bundle must sit
		// beside the built DLL.
		var bundle = Path.Combine(Path.GetDirectoryName(plugin.GetType().Assembly.Location), "reisenudongeininabaplayermodelmp");
		Assert.Contains(bundle, OtherLoader.OtherLoader.BundlesToLoad);
		Assert.Contains("ReisenUdongeinInaba", H3MP.GameManager.PlayerPrefabIDs);
	}

	[Fact]
	public void CollidePutsAParticleOnTheWrongSideBackOntoThePlane()
	{
		var collider = new DynamicBonePlaneCollider { m_Direction = Direction.X, m_Center = new Vector3(0.5f, 0, 0) };
		// Right turned to -z: the plane is z = 2.5.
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
		Color Draw()
		{
			CallPrivate(collider, "OnDrawGizmosSelected");
			return Gizmos.color;
		}
		Assert.Equal(Color.yellow, Draw());
		collider.m_Bound = Bound.Inside;
		Assert.Equal(Color.magenta, Draw());
		collider.enabled = false;
		collider.m_Bound = Bound.Outside;
		Assert.Equal(Color.magenta, Draw());
	}
}
