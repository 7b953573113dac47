// Stand-in for the game's own code and its SteamVR interaction system.
namespace FistVR
{
	public class FVRObject
	{
	}
}

namespace Valve.VR.InteractionSystem
{
	public class Player
	{
	}
}
