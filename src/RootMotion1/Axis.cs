using System;

namespace RootMotion1
{
	/// <summary>
	/// Serialized by ordinal; keep X, Y, Z order.
	/// </summary>
	[Serializable]
	public enum Axis
	{
		X,
		Y,
		Z
	}
}
