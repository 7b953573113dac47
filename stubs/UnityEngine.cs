// Stand-in for the Unity engine: a transform without rotation, and no renderer.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

		public static Vector3 up => new(0, 1, 0);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
	}

	public struct Plane
	{
		private Vector3 normal;
		private float distance;

		public Plane(Vector3 inNormal, Vector3 inPoint)
		{
			normal = inNormal;
			distance = -Vector3.Dot(inNormal, inPoint);
		}

		public float GetDistanceToPoint(Vector3 point) => Vector3.Dot(normal, point) + distance;
	}

	public struct Color
	{
		public float r, g, b;

		public static Color yellow => new() { r = 1, g = 1 };
		public static Color magenta => new() { r = 1, b = 1 };
	}

	public static class Gizmos
	{
		public static Color color;

		/// <summary>
		/// Draws nothing in this stub, unlike Unity, which draws the line in the Scene view.
		/// </summary>
		public static void DrawLine(Vector3 from, Vector3 to)
		{
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 right = new(1, 0, 0), up = Vector3.up, forward = new(0, 0, 1);

		/// <summary>
		/// Applies no scale here, unlike Unity's TransformPoint, which also scales the point.
		/// </summary>
		public Vector3 TransformPoint(Vector3 p) => position + right * p.x + up * p.y + forward * p.z;
	}

	public class MonoBehaviour
	{
		public bool enabled = true;
		public Transform transform = new();
	}

	public class AddComponentMenuAttribute : Attribute
	{
		public AddComponentMenuAttribute(string menuName)
		{
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public class SceneManager
	{
	}
}
