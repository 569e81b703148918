/*
 * Stores boolean flags as one text file per key under path, returning the default when a key's
 * file does not exist yet.
 */
using System.IO;

namespace Velvomex.Ohsheep.Database
{
	public static class DatabaseManager
	{
		public static string path = "Database";

		public static bool GetBool(string key, bool defaultValue)
		{
			string file = Path.Combine(path, key);
			return File.Exists(file) ? bool.Parse(File.ReadAllText(file)) : defaultValue;
		}

		public static void SetBool(string key, bool value)
		{
			Directory.CreateDirectory(path);
			File.WriteAllText(Path.Combine(path, key), value.ToString());
		}
	}
}
