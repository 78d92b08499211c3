/*
 * Holds one banner entry as XmlSerializer reads and writes it: the URL as a "URL" element, and
 * Seconds, Description and Active as attributes. Each property only wraps its backing field.
 */
using System;

namespace ZenneVik.Classes
{
    /// <summary>
    /// One banner of the banner list; both programs read it through their BannerSettings.
    /// </summary>
    [Serializable()]
    public class BannerSingle
    {
        private string _banner;
        [System.Xml.Serialization.XmlElement("URL")]
        public string bannerUrl
        {
            get { return _banner; }
            set { _banner = value; }
        }

        /// <summary>
        /// Stored in the XML under the attribute name "Seconds".
        /// </summary>
        private int _coeff;
        [System.Xml.Serialization.XmlAttribute("Seconds")]
        public int Coeff
        {
            get { return _coeff; }
            set { _coeff = value; }
        }

        private string _description;
        [System.Xml.Serialization.XmlAttribute()]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private bool _isEnabled;
        [System.Xml.Serialization.XmlAttribute("Active")]
        public bool IsEnabled 
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }
    }
}
