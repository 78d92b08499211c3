/*
 * Rotates advertising banners: a background thread downloads a banner list as XML from a URL held
 * in application settings, keeps only the enabled entries, and raises OnBannerFound with one
 * banner URL at a time. The first banner is picked at random and the rest follow in list order,
 * wrapping at the end, each held for its Coeff in seconds. The first Start launches the thread;
 * later calls re-raise the current banner once one has been chosen. BannerSettings is the XML
 * shape of the list and carries the parsing and file-writing helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.IO;
using System.ComponentModel;
using RecordsViewer.Classes;
using ZenneVik.Classes;
using System.Net;


namespace RecordsViewer.Classes
{
    public sealed class BannerWorker
    {
        /// <summary>
        /// Double-checked locking: volatile makes the published reference visible to other threads,
        /// and the lock ensures a single instance when several threads read Instance at once.
        /// </summary>
        private static volatile BannerWorker instance;
        private static object syncRoot = new Object();

        private BannerWorker() { }

        public static BannerWorker Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new BannerWorker();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Written by checkUpConfiguration on the worker thread, then replaced with the filtered
        /// list in DoWork; Start reads it from the caller's thread.
        /// </summary>
        private BannerSettings bannerSettings;
        private bool isInstance = true;
        private string bannerXMLAddr { get { return Properties.Settings.Default.BannerListUrl; } }
        /// <summary>
        /// Set by the first Start and not cleared anywhere here, so the rotation loop runs until
        /// the background thread ends with the process, and later Start calls never launch a second
        /// thread.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// True until DoWork picks the first banner; it tells DoWork to pick at random and tells
        /// Start there is nothing to re-raise yet.
        /// </summary>
        private bool isFirstTime;
        public bool isPaused = false;
        private readonly int oneSecond = 1000;
        private Random rand = new Random(DateTime.Now.Second);
        /// <summary>
        /// Position of the current banner in the filtered list, shared between the worker thread
        /// and Start.
        /// </summary>
        int indexBnr = 0;

        public void Start()
        {
            if (isRunning)
            {
                isPaused = false;
                // Only once DoWork has picked a banner of the filtered list: a failed download or
                // a list without enabled banners leaves nothing to raise.
                if (!isFirstTime)
                    onBannerFoundFire(bannerSettings.Banners[indexBnr].bannerUrl);
            }
            else
            {
                isFirstTime = true;
                Thread aThread = new Thread(new ThreadStart(DoWork));
                aThread.Name = "BannerWorker";
                aThread.IsBackground = true;
                aThread.Start();

                isRunning = true;
            }
        }

        /// <summary>
        /// Runs on the background thread. It stops quietly, raising nothing, when the download
        /// fails, the list is inactive or empty, or no banner is enabled.
        /// </summary>
        private void DoWork()
        {
            if (checkUpConfiguration())
            {
                if (bannerSettings == null || !bannerSettings.IsActiveConfig || bannerSettings.Banners == null || bannerSettings.Banners.Count == 0)
                    return;

                // Replaces the downloaded list with its enabled entries, so indexBnr, Start and
                // the loop all index the same filtered list.
                bannerSettings.Banners = (from c in bannerSettings.Banners
                                          where c.IsEnabled == true
                                          select c).ToList<BannerSingle>();

                if (bannerSettings.Banners.Count == 0)
                {
                    return;
                }

                while (isRunning)
                {
                    // Example with three banners: the first pass might pick 1, after which the
                    // sequence is 2, 0, 1, 2, ... as the index wraps from Count - 1 back to 0.
                    if (isFirstTime)
                    {
                        indexBnr = rand.Next(0, bannerSettings.Banners.Count);
                        isFirstTime = false;
                    }
                    else
                    {
                        if (indexBnr == bannerSettings.Banners.Count - 1)
                            indexBnr = 0;
                        else indexBnr++;
                    }

                    onBannerFoundFire(bannerSettings.Banners[indexBnr].bannerUrl);

                    // Coeff is a duration in seconds: a Coeff of 60 sleeps 60 000 ms before the
                    // next banner.
                    Thread.Sleep(bannerSettings.Banners[indexBnr].Coeff * oneSecond);              
                }
            }
        }

        /// <summary>
        /// Builds a fixed list of four enabled banners held for 120 or 60 seconds and writes it to
        /// banners.xml through SerializeToFile; DoWork uses the downloaded list instead.
        /// </summary>
        [Obsolete]
        private BannerSettings createXML()
        {
            BannerSettings bs = new BannerSettings();
            bs.Banners = new List<BannerSingle>();
            bs.IsActiveConfig = true;
            BannerSingle bn = new BannerSingle();
            bn.bannerUrl = "http://banners.example/updates/proba.swf";
            bn.Coeff = 120;
            bn.Description = "ZALREVIA banner ad";
            bn.IsEnabled = true;
            bs.Banners.Add(bn);

            bn = new BannerSingle();
            bn.bannerUrl = "http://banners.example/updates/probaOld.swf";
            bn.Coeff = 60;
            bn.Description = "ZALREVIA proba old";
            bn.IsEnabled = true;
            bs.Banners.Add(bn);

            bn = new BannerSingle();
            bn.bannerUrl = "http://banners.example/updates/scrollingTELVOVIA.swf";
            bn.Coeff = 60;
            bn.Description = "Scrolling TELVOVIA";
            bn.IsEnabled = true;
            bs.Banners.Add(bn);

            bn = new BannerSingle();
            bn.bannerUrl = "http://img.partner.example/banners/novini_rss_1v1_120x240_nologo.swf";
            bn.Coeff = 60;
            bn.Description = "Novini";
            bn.IsEnabled = true;
            bs.Banners.Add(bn);

            bs.SerializeToFile();

            return bs;
        }

        /// <summary>
        /// Any download or network exception returns false. A body that fails to parse still
        /// returns true, because DeserializeFromString returns null instead of throwing, and
        /// DoWork's null check then stops the worker.
        /// </summary>
        private bool checkUpConfiguration()
        {
            try
            {
                using (WebClient c = new WebClient())
                {
                    // Blocking download on the worker thread; the WebClient is disposed right
                    // after.
                    string bannXML = c.DownloadString(bannerXMLAddr);
                    bannerSettings = BannerSettings.DeserializeFromString(bannXML);
                }

                return true;
            }

            catch
            {
                return false;
            }
        }

        #region UI FUNCTIONS

        private event DelegateBannerURLAddress onBannerFound;
        
        /// <summary>
        /// Removing before adding means a handler subscribed twice is called once per banner, and a
        /// single remove detaches it fully.
        /// </summary>
        public event DelegateBannerURLAddress OnBannerFound
        {
            add
            {
                //surely can't hurt
                onBannerFound -= value;
                onBannerFound += value;
            }
            remove
            {
                onBannerFound -= value;
            }
        }

        /// <summary>
        /// Invokes handlers on the calling thread: the worker thread when DoWork fires, the
        /// caller's thread when Start re-raises, so handlers that touch WPF controls must marshal
        /// to their dispatcher.
        /// </summary>
        void onBannerFoundFire(string Url)
        {
            if (null != onBannerFound)
            {
                onBannerFound(Url);
            }
        }
        #endregion
    }

    [Serializable()]
    public class BannerSettings
    {
        /// <summary>
        /// Maps to a GlobalActive element; when it is false DoWork raises no banners at all.
        /// </summary>
        [System.Xml.Serialization.XmlElement("GlobalActive")]
        public bool IsActiveConfig = false;

        /// <summary>
        /// XmlElement on a list makes each entry a repeated Banner element directly under the root,
        /// with no wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Banner")]
        public List<BannerSingle> Banners;

        /// <summary>
        /// Turns a downloaded XML string into settings, returning null instead of throwing on any
        /// failure, including malformed XML or a DTD, which is prohibited below. The empty
        /// XmlAttributeOverrides leaves the attribute mappings unchanged.
        /// </summary>
        public static BannerSettings DeserializeFromString(string XML)
        {
            System.Xml.Serialization.XmlAttributeOverrides x = new System.Xml.Serialization.XmlAttributeOverrides();

            try
            {
                System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(BannerSettings), x);
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    // The string is encoded as UTF-8 bytes and the stream rewound to position 0,
                    // so the reader starts at the first byte.
                    byte[] bytes = Encoding.UTF8.GetBytes(XML);
                    ms.Write(bytes, 0, bytes.Length);
                    ms.Position = 0;

                    using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(ms))
                    {
                        reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                        BannerSettings bs = s.Deserialize(reader) as BannerSettings;        // Mind the <SerializableClass>
                        return bs;
                    }
                }
            }

            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes banners.xml relative to the process's current directory, not the settings folder;
        /// returns false on any write or serialization error.
        /// </summary>
        public bool SerializeToFile()
        {
            System.Xml.Serialization.XmlAttributeOverrides x = new System.Xml.Serialization.XmlAttributeOverrides();
            try
            {
                using (System.IO.StreamWriter sr = new System.IO.StreamWriter("banners.xml"))
                {
                    System.Xml.Serialization.XmlSerializer sx = new System.Xml.Serialization.XmlSerializer(typeof(BannerSettings), x);
                    sx.Serialize(sr, this);
                    sr.Close();
                }
            }

            catch
            {
                return false;
            }

            return true;
        }
    }
}
