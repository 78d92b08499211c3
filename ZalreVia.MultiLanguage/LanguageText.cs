/*
 * Pairs a text value with a language code in a plain mutable holder whose setters store any input
 * unchecked.
 */
using System;
using System.Windows.Markup;

namespace ZalreVia.MultiLanguage
{
    public class LanguageText
    {
        private String _languageCode;
        private String _value;

        /// <summary>
        /// Null until assigned, as is Value.
        /// </summary>
        public String LanguageCode
        {
            get { return _languageCode; }
            set { _languageCode = value; }
        }

        public String Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
