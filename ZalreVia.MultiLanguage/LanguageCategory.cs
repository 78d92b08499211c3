using System;
using System.Collections.Generic;

namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// One window's or message group's texts, looked up by the category part of a key.
    /// </summary>
    public class LanguageCategory
    {
        private String _id;
        private List<LanguageEntry> _languageEntries;

        public LanguageCategory(String id)
        {
            _id = id;
            _languageEntries = new List<LanguageEntry>();
        }

        public String ID
        {
            get { return _id; }
        }

        public List<LanguageEntry> LanguageEntries
        {
            get { return _languageEntries; }
        }
    }
}
