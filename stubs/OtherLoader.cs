// Stand-in for the OtherLoader mod: lists the asset bundles it is asked to load.
using System;
using System.Collections.Generic;
using System.IO;

namespace OtherLoader
{
	public class OtherLoader
	{
		public static List<string> BundlesToLoad = new();

		public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
		{
			foreach (var name in (loadFirst + "," + loadAny + "," + loadLast).Split(',', StringSplitOptions.RemoveEmptyEntries))
			{
				var path = Path.Combine(folderPath, name);
				if (!File.Exists(path))
					throw new FileNotFoundException("No asset bundle at " + path, path);
				BundlesToLoad.Add(path);
			}
		}
	}
}
