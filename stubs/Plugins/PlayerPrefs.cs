// Stand-in for the PreviewLabs PlayerPrefs plug-in: a key/value store kept in a text file (playerprefs.txt under Application.persistentDataPath), written on Flush().
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		private const string FILE_NAME = "playerprefs.txt";

		// key -> stored value (int, long, float, string or bool); null until first used.
		private static Dictionary<string, object> values;
		private static bool changed;

		private static string FilePath { get { return Path.Combine(Application.persistentDataPath, FILE_NAME); } }

		/// <summary>Drops the in-memory values; the next call reads the file again (as after a restart).</summary>
		public static void Reload()
		{
			values = null;
			changed = false;
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void DeleteAll()
		{
			Values.Clear();
			changed = true;
		}

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static long GetLong(string key, long defaultValue = 0) { return Get(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
		public static bool GetBool(string key, bool defaultValue = false) { return Get(key, defaultValue); }

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetLong(string key, long value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static void SetBool(string key, bool value) { Set(key, value); }

		/// <summary>Writes the values to the file (only if something changed since the last write).</summary>
		public static void Flush()
		{
			if (!changed) return;
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Values)
				sb.Append(Escape(kv.Key)).Append('\t').Append(TypeName(kv.Value)).Append('\t')
					.Append(Escape(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))).Append('\n');
			Directory.CreateDirectory(Application.persistentDataPath);
			string tmp = FilePath + ".tmp";
			File.WriteAllText(tmp, sb.ToString());
			File.Move(tmp, FilePath, true);
			changed = false;
		}

		private static Dictionary<string, object> Values
		{
			get
			{
				if (values == null) values = Read();
				return values;
			}
		}

		private static Dictionary<string, object> Read()
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			if (!File.Exists(FilePath)) return d;
			foreach (string line in File.ReadAllLines(FilePath))
			{
				string[] f = line.Split('\t');
				if (f.Length != 3) continue;
				object v = Parse(f[1], Unescape(f[2]));
				if (v != null) d[Unescape(f[0])] = v;
			}
			return d;
		}

		private static T Get<T>(string key, T defaultValue)
		{
			object v;
			if (!Values.TryGetValue(key, out v)) return defaultValue;
			if (v is T) return (T)v;
			// A number stored under another number type still reads (e.g. an int read as long).
			try { return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture); }
			catch (Exception) { return defaultValue; }
		}

		private static void Set(string key, object value)
		{
			Values[key] = value ?? "";
			changed = true;
		}

		private static string TypeName(object v)
		{
			if (v is int) return "int";
			if (v is long) return "long";
			if (v is float) return "float";
			if (v is bool) return "bool";
			return "string";
		}

		private static object Parse(string type, string s)
		{
			CultureInfo inv = CultureInfo.InvariantCulture;
			int i; long l; float f; bool b;
			switch (type)
			{
				case "int": return int.TryParse(s, NumberStyles.Integer, inv, out i) ? (object)i : null;
				case "long": return long.TryParse(s, NumberStyles.Integer, inv, out l) ? (object)l : null;
				case "float": return float.TryParse(s, NumberStyles.Float, inv, out f) ? (object)f : null;
				case "bool": return bool.TryParse(s, out b) ? (object)b : null;
				case "string": return s;
			}
			return null;
		}

		// Backslash, tab and line breaks are escaped so that each entry stays on one line.
		private static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length)
				{
					char n = s[++i];
					c = n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n;
				}
				sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
