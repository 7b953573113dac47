// Stand-in for the OtherLoader mod: finds the asset bundles it is asked for and lists them to load.
using System;
using System.Collections.Generic;
using System.IO;

namespace OtherLoader
{
	public class OtherLoader
	{
		public static List<string> BundlesToLoad = new List<string>();

		public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
		{
			foreach (var name in (loadFirst + "," + loadAny + "," + loadLast).Split(',', StringSplitOptions.RemoveEmptyEntries))
			{
				var path = Path.Combine(folderPath, name);
				if (!File.Exists(path))
					throw new FileNotFoundException(null, path);
				BundlesToLoad.Add(path);
			}
		}
	}
}
