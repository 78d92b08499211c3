using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// Serves the texts of the program's context provider in the selected language. The programs
    /// store a culture name ("en-US", "bg-BG"); the texts are keyed by its two-letter code.
    /// </summary>
    public class MultiLanguageProvider
    {
        private static readonly MultiLanguageProvider _instance = new MultiLanguageProvider();

        private ConfigurationContext _context;
        private readonly List<IEventListener> _listeners = new List<IEventListener>();

        public static MultiLanguageProvider Instance
        {
            get { return _instance; }
        }

        //called once at start: the program's texts and the stored culture name
        public void Start(IContextProvider contextProvider, String cultureName)
        {
            _context = contextProvider.GetConfigurationContext();
            SetLanguage(cultureName);
        }

        //the languages the texts hold, as cultures whose Name the programs store
        public List<CultureInfo> Languages
        {
            get
            {
                return _context.LanguageCategories.SelectMany(c => c.LanguageEntries).SelectMany(e => e.LanguageTexts)
                    .Select(t => t.LanguageCode).Distinct().Select(code => CultureInfo.CreateSpecificCulture(code)).ToList();
            }
        }

        public void SetLanguage(String cultureName)
        {
            ConfigurationContext.SelectedLanguage = new CultureInfo(cultureName).TwoLetterISOLanguageName;
            foreach (IEventListener listener in _listeners.ToList())
            {
                listener.InformCultureChanged();
            }
        }

        //a missing category, entry or language throws; MultiLanguage shows "$UNSET$" then
        public String GetValue(String categoryID, String entryID)
        {
            return _context.LanguageCategories.First(c => c.ID == categoryID)
                .LanguageEntries.First(e => e.ID == entryID)
                .LanguageTexts.First(t => t.LanguageCode == ConfigurationContext.SelectedLanguage).Value;
        }

        public void AddListener(IEventListener listener)
        {
            _listeners.Add(listener);
        }

        public void RemoveListener(IEventListener listener)
        {
            _listeners.Remove(listener);
        }
    }
}
