// Replacement for the Smart Localization asset's LanguageManager (outside code, not in this project):
// it reads the chosen culture's language file, Resources/Language.CULTURE.txt (one key=value a line),
// and answers its values. It starts in en-GB.
using System.Collections.Generic;
using System.IO;

namespace SmartLocalization
{
	public class LanguageManager
	{
		static LanguageManager instance;
		readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static LanguageManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new LanguageManager();
					instance.ChangeLanguage("en-GB");
				}
				return instance;
			}
		}

		public void ChangeLanguage(string cultureName)
		{
			values.Clear();
			string file = Path.Combine(System.AppContext.BaseDirectory, "Resources", "Language." + cultureName + ".txt");
			foreach (string line in File.ReadAllLines(file))
			{
				int equals = line.IndexOf('=');
				if (equals > 0)
				{
					values[line.Substring(0, equals)] = line.Substring(equals + 1);
				}
			}
		}

		/// <summary>The text for that key in the language loaded, or null.</summary>
		public string GetTextValue(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : null;
		}
	}
}
