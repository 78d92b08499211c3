using System.Collections.Generic;

namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// Holds the category list per instance, while the selected language is static and so shared by
    /// every instance.
    /// </summary>
    public class ConfigurationContext
    {
        //the containing categories
        private List<LanguageCategory> _languageCategories;

        //the selected language
        private static string _selectedLanguage;
 
        public ConfigurationContext()
        {
            LanguageCategories = new List<LanguageCategory>();
        }

        public static string SelectedLanguage {
            get { return ConfigurationContext._selectedLanguage; }
            // The setter is internal, so only MultiLanguageProvider changes the selected language.
            internal set { ConfigurationContext._selectedLanguage = value; }
        }

        //contains all the category entries
        public List<LanguageCategory> LanguageCategories {
            get { return _languageCategories; }
            set { _languageCategories = value; }
        }
    }
}
