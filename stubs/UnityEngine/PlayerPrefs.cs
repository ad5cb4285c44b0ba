// Stand-in for Unity's PlayerPrefs (UnityEngine): kept in a file in the working directory, so they last from
// one run to the next as on a device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		public const string file = "PlayerPrefs.txt";
		static Dictionary<string, object> prefs;

		static Dictionary<string, object> Prefs
		{
			get
			{
				if (prefs == null)
				{
					prefs = new Dictionary<string, object>();
					if (File.Exists(file))
						foreach (string[] p in File.ReadAllLines(file).Select(line => line.Split('\t')))
							prefs[p[0]] = p[1] == "int" ? (object)int.Parse(p[2], CultureInfo.InvariantCulture) : float.Parse(p[2], CultureInfo.InvariantCulture);
				}
				return prefs;
			}
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Prefs.TryGetValue(key, out object value) && value is int i ? i : defaultValue;
		}

		public static float GetFloat(string key)
		{
			return Prefs.TryGetValue(key, out object value) && value is float f ? f : 0;
		}

		public static void SetInt(string key, int value)
		{
			Set(key, value);
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, value);
		}

		public static void DeleteAll()
		{
			Prefs.Clear();
			Save();
		}

		static void Set(string key, object value)
		{
			Prefs[key] = value;
			// This stub writes the file on every set. Unity keeps changes in memory until
			// PlayerPrefs.Save or quitting.
			Save();
		}

		static void Save()
		{
			File.WriteAllLines(file, Prefs.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "float") + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}
	}
}
