using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace SapsCommonResources {
	/// <summary>
	/// The culture of the application and its texts. The culture comes from a "lang=xx" or
	/// "lang=xx-YY" start argument; texts come from the gettext catalog locale/&lt;lang&gt;.po beside
	/// this assembly, then from locale/en.po, which holds the English texts of the key-style msgids.
	/// </summary>
	public static class Translator {
		private const string LangArgument = "lang=";
		private const string FallbackLanguage = "en";

		private static readonly Dictionary<string, Dictionary<string, string>> catalogs = new Dictionary<string, Dictionary<string, string>>();

		/// <summary>Sets the UI culture from a lang= argument; none or an empty value keeps the current one.</summary>
		public static void setCultureInfoFromStartArgs(string[] args) {
			foreach (string arg in args) {
				if (arg.StartsWith(LangArgument, StringComparison.OrdinalIgnoreCase)) {
					string lang = arg.Substring(LangArgument.Length).Trim();
					if (lang.Length > 0) {
						Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
					}
				}
			}
		}

		/// <summary>
		/// Hands the culture chosen on the starting thread on to every thread the application
		/// starts later (timers, server callbacks), so that they translate into the same language.
		/// </summary>
		public static void SapsCommonResourcesBridge_enableBridge() {
			CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
		}

		/// <summary>The two-letter language, such as "en".</summary>
		public static string Locale {
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; }
		}

		/// <summary>The specific culture name, such as "en-US".</summary>
		public static string SpecificLocale {
			get {
				CultureInfo culture = CultureInfo.CurrentUICulture;
				if (culture.IsNeutralCulture) {
					culture = CultureInfo.CreateSpecificCulture(culture.Name);
				}
				return culture.Name;
			}
		}

		/// <summary>The translation of msgid; a msgid with no entry comes back unchanged.</summary>
		public static string gettextTranslate(string msgid) {
			string text;
			if (getCatalog(Locale).TryGetValue(msgid, out text) || getCatalog(FallbackLanguage).TryGetValue(msgid, out text)) {
				return text;
			}
			return msgid;
		}

		private static Dictionary<string, string> getCatalog(string lang) {
			lock (catalogs) {
				Dictionary<string, string> catalog;
				if (!catalogs.TryGetValue(lang, out catalog)) {
					// CodeBase, not Location: a shadow copy of the assembly has no catalogs beside it.
					string folder = Path.GetDirectoryName(new Uri(typeof(Translator).Assembly.CodeBase).LocalPath);
					catalog = readCatalog(Path.Combine(Path.Combine(folder, "locale"), lang + ".po"));
					catalogs.Add(lang, catalog);
				}
				return catalog;
			}
		}

		/// <summary>Reads the msgid/msgstr pairs of a .po file; entries with an empty msgstr are left out.</summary>
		private static Dictionary<string, string> readCatalog(string file) {
			Dictionary<string, string> catalog = new Dictionary<string, string>();
			if (!File.Exists(file)) {
				return catalog;
			}
			StringBuilder msgid = null, msgstr = null, current = null;
			foreach (string rawLine in File.ReadAllLines(file, Encoding.UTF8)) {
				string line = rawLine.Trim();
				if (line.StartsWith("msgid ")) {
					addEntry(catalog, msgid, msgstr);
					msgid = current = new StringBuilder(unquote(line.Substring(6)));
					msgstr = null;
				}
				else if (line.StartsWith("msgstr ")) {
					msgstr = current = new StringBuilder(unquote(line.Substring(7)));
				}
				else if (line.StartsWith("\"") && current != null) {
					current.Append(unquote(line));
				}
				else if (!line.StartsWith("#")) {
					current = null;
				}
			}
			addEntry(catalog, msgid, msgstr);
			return catalog;
		}

		private static void addEntry(Dictionary<string, string> catalog, StringBuilder msgid, StringBuilder msgstr) {
			if (msgid != null && msgstr != null && msgid.Length > 0 && msgstr.Length > 0) {
				catalog[msgid.ToString()] = msgstr.ToString();
			}
		}

		private static string unquote(string quoted) {
			StringBuilder text = new StringBuilder();
			for (int i = 1; i < quoted.Length - 1; i++) {
				char c = quoted[i];
				if (c == '\\' && i + 1 < quoted.Length - 1) {
					c = quoted[++i];
					c = c == 'n' ? '\n' : c == 't' ? '\t' : c;
				}
				text.Append(c);
			}
			return text.ToString();
		}
	}
}
