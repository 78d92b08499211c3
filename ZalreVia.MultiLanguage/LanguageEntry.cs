using System;
using System.Collections.Generic;

namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// One text, looked up by the entry part of a key, with a LanguageText per language.
    /// </summary>
    public class LanguageEntry
    {
        private String _id;
        private List<LanguageText> _languageTexts;

        public LanguageEntry(String id)
        {
            _id = id;
            _languageTexts = new List<LanguageText>();
        }

        public String ID
        {
            get { return _id; }
        }

        public List<LanguageText> LanguageTexts
        {
            get { return _languageTexts; }
        }
    }
}
