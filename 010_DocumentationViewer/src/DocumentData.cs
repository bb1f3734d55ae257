/*
 * Serializable data classes describe a document's per-language files and titles, category titles
 * and document ids, plus an enum of help dialog ids. DocumentInfo resolves a language to its file
 * or title, falling back to defaultLanguage when no entry matches.
 */
using System;
using System.Collections.Generic;

namespace DocumentationViewer
{
    [Serializable]
    public class DocumentInfo
    {
        public string defaultLanguage;
        public string docId;
        public string minAppVersion;
        public string maxAppVersion;
        public List<LanguageInfo> languages;

        public DocumentInfo()
        {
            // Starting with an empty list lets the lookups loop without a null check on languages.
            languages = new List<LanguageInfo>();
        }
        /// <summary>
        /// Two passes: first a case-insensitive match on language, then one on defaultLanguage,
        /// else null; entries with null langId are skipped. For entries "en" and "de", a request
        /// for "DE" returns the "de" file. A null language or defaultLanguage throws once an entry
        /// with a non-null langId is compared.
        /// </summary>
        public string GetFile(string language)
        {
            foreach (LanguageInfo info in this.languages)
            {
                if (info.langId != null && info.langId.ToLower().Equals(language.ToLower()))
                    return info.file;
            }

            foreach (LanguageInfo info in this.languages)
            {
                if (info.langId != null && info.langId.ToLower().Equals(this.defaultLanguage.ToLower()))
                    return info.file;
            }

            return null;
        }

        /// <summary>
        /// Uses the same two-pass fallback as GetFile, but returns the title.
        /// </summary>
        public string GetTitle(string language)
        {
            foreach (LanguageInfo info in this.languages)
            {
                if (info.langId != null && info.langId.ToLower().Equals(language.ToLower()))
                    return info.title;
            }

            foreach (LanguageInfo info in this.languages)
            {
                if (info.langId != null && info.langId.ToLower().Equals(this.defaultLanguage.ToLower()))
                    return info.title;
            }

            return null;
        }
    }

    [Serializable]
    public class LanguageInfo
    {
        public string langId;
        public string file;
        public string title;
    }

    [Serializable]
    public class CategoryTitle
    {
        public string langId;
        public string title;

        public CategoryTitle() { }

        public CategoryTitle(string l, string t)
        {
            this.langId = l;
            this.title = t;
        }
    }

    [Serializable]
    public class DocumentationId
    {
        public string docId;

        public DocumentationId() { }

        public DocumentationId(string i)
        {
            this.docId = i;
        }

    }

    public enum HelpDialogId
    {
        HelpAutoMode,
        HelpInstructorMode,
        HelpOffline,
        HelpMonitorClient,
        HelpWlanSetup
    }
}
