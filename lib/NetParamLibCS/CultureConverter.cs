using SapsCommonResources;

namespace NetParamLibCS {
	/// <summary>Translates texts into the application's language through the Translator.</summary>
	public static class CultureConverter {
		public static string translate(string text) {
			return Translator.gettextTranslate(text);
		}
	}
}
