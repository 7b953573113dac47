/*
 * Names one of the three coordinate axes, X, Y or Z.
 */
using System;

namespace RootMotion
{
	[Serializable]
	public enum Axis
	{
		X,
		Y,
		Z
	}
}
