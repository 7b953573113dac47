// Stand-in for the H3MP multiplayer mod: keeps the player prefab IDs it is given.
using System.Collections.Generic;

namespace H3MP
{
	public class GameManager
	{
		public static List<string> PlayerPrefabIDs = new();

		public static void AddPlayerPrefabID(string ID)
		{
			PlayerPrefabIDs.Add(ID);
		}
	}
}

namespace H3MP.Scripts
{
	public class PlayerBody
	{
	}
}

namespace H3MP.Networking
{
	public class Server
	{
	}
}

namespace H3MP.Tracking
{
	public class TrackedObject
	{
	}
}
