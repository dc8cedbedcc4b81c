using System.Collections.Generic;
using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// Looks up the text of a localisation key in the loaded language. A language file is the text
	/// asset Languages/&lt;name&gt;, one "KEY&lt;TAB&gt;text" entry a line; lines without a tab are skipped.
	/// The drawing code lays every string out on a single line, so a text never holds a line break.
	/// </summary>
	public class Localizer {
		public RGame game;
		public string language;
		public Dictionary<string, string> strings;

		public Localizer(RGame g) {
			game = g;
			language = string.Empty;
			strings = new Dictionary<string, string>();
		}

		/// <summary>
		/// Replaces the strings with those of the named language. A language with no data file
		/// keeps the strings already loaded. The achievement texts, built once by the
		/// AchievementManager, are localised again afterwards.
		/// </summary>
		public void LoadLanguage(string name) {
			TextAsset t = (TextAsset)Resources.Load("Languages/" + name, typeof(TextAsset));
			if (t == null) {
				Debug.Log("LANGUAGE NOT FOUND: " + name + ", keeping " + (language == string.Empty ? "the keys" : language));
				return;
			}
			language = name;
			strings.Clear();
			System.IO.StringReader sr = new System.IO.StringReader(t.text);
			string line;
			while ((line = sr.ReadLine()) != null) {
				int tab = line.IndexOf('\t');
				if (tab > 0)
					strings[line.Substring(0, tab)] = line.Substring(tab + 1);
			}
			sr.Close();
			game.achieve_manager.UpdateAchievementNames();
		}

		/// <summary>
		/// A key that is not in the loaded language (or with nothing loaded yet) comes back as
		/// itself, so a missing text shows its key instead of failing.
		/// </summary>
		public string LocalizeString(string key) {
			string s;
			if (key != null && strings.TryGetValue(key, out s))
				return s;
			return key;
		}
	}
}
