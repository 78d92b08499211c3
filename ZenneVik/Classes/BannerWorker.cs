/*
 * Cycles through a list of banner addresses on a background thread and announces each one through
 * an event. Start launches DoWork. DoWork downloads an XML configuration from the address in the
 * application settings, parses it with BannerSettings.DeserializeFromString and keeps only the
 * enabled banners. It then picks a random starting banner and steps through the list in order,
 * waiting each banner's Coeff seconds before moving to the next. The worker is a process-wide
 * singleton, so the banner list, the current index and the first-pick flag are shared between the
 * worker thread and callers of Start. BannerSettings can also write itself to a local file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace ZenneVik.Classes
{
    public sealed class BannerWorker
    {

        #region Singleton

        /// <summary>
        /// Volatile so that a thread seeing a non-null instance outside the lock also sees the
        /// fully constructed object in the double-checked lookup below.
        /// </summary>
        static volatile BannerWorker instance = null;
        static object syncRoot = new object();

        /// <summary>
        /// Private so that Instance is the only way to obtain the worker.
        /// </summary>
        BannerWorker()
        {
        }

        public static BannerWorker Instance
        {
            get
            {
                // The first check avoids taking the lock on every access once the instance exists.
                // The second check inside the lock stops two threads that both saw null from
                // creating two workers.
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

        #endregion Singleton

        #region Private Fields

        private bool isInstance = true;

        /// <summary>
        /// Хоста, който съдържа конфигурационния файл за банерите
        /// </summary>
        string bannerXMLAddr { get { return Properties.Settings.Default.BannerListUrl; } }

        /// <summary>
        /// Обект съдържащ данни за множеството банери
        /// </summary>
        private BannerSettings bannerSettings;

        /// <summary>
        /// Дали нишката е пусната
        /// </summary>
        bool isRunning = false;
        /// <summary>
        /// Една секунда в милисекунди
        /// </summary>
        readonly int oneSecond = 1000;

        /// <summary>
        /// Дръпка една
        /// </summary>
        Random rand = new Random(DateTime.Now.Second);
        /// <summary>
        /// Stays true until DoWork has made its random first pick. Start reads it to know whether
        /// indexBnr already points into the filtered list.
        /// </summary>
        bool isFirstTime;
        /// <summary>
        /// Position in bannerSettings.Banners of the banner most recently announced.
        /// </summary>
        int indexBnr = 0;

        #endregion Private Fields


        public void Start()
        {
            // A second Start launches no new thread. It clears the pause flag and re-announces the
            // current banner, so listeners get it again without waiting for the next rotation.
            if (isRunning)
            {
                isPaused = false;
                // Only once DoWork has picked a banner of the filtered list: before that the list
                // may still be the unfiltered one, or be replaced by the shorter filtered one.
                if (!isFirstTime && bannerSettings != null && bannerSettings.Banners != null && indexBnr < bannerSettings.Banners.Count)
                    onBannerFoundFire(bannerSettings.Banners[indexBnr].bannerUrl);
                return;
            }

            // Set before the thread starts so that the first loop iteration picks a random banner
            // instead of advancing.
            isFirstTime = true;
            Thread thBanners = new Thread(new ThreadStart(DoWork));
            thBanners.Name = "BannerWorker";
            // As a background thread, the rotation loop does not keep the process alive and ends
            // with the application.
            thBanners.IsBackground = true;
            thBanners.Start();

            isRunning = true;
        }

        private void DoWork()
        {
            // If the download throws, checkUpConfiguration returns false and the thread ends
            // without announcing anything.
            if (checkUpConfiguration())
            {
                //Ако не е включено автомтич в менюто за показване на баннери или няма тебличка с - банери за показване
                if (bannerSettings == null ||
                    !bannerSettings.IsActiveConfig ||
                    bannerSettings.Banners == null ||
                    bannerSettings.Banners.Count == 0)
                {
                    return;
                }

                //Игнорираме тези, които са изключени и ги оставяме тези които са разрешени
                bannerSettings.Banners =
                    (from c in bannerSettings.Banners.Cast<BannerSingle>() where c.IsEnabled select c).ToList();
                // Returns when every banner is disabled, because rand.Next(0, 0) would yield 0 and
                // indexing Banners[0] would then throw.
                if (bannerSettings.Banners.Count == 0) return;

                while (isRunning)
                {
                    if (isFirstTime)
                    {
                        // The upper bound is exclusive, so the pick is any valid index from 0 to
                        // Count - 1.
                        indexBnr = rand.Next(0, bannerSettings.Banners.Count);
                        isFirstTime = false;
                    }
                    else
                    {
                        // Wraps at the end of the list: with 3 banners and a random start of 1,
                        // the sequence is 1, 2, 0, 1, 2 and so on.
                        if (indexBnr == bannerSettings.Banners.Count - 1)
                            indexBnr = 0;
                        else
                            indexBnr++;
                    }

                    // Handlers run on this worker thread, not on the thread that called Start.
                    onBannerFoundFire(bannerSettings.Banners[indexBnr].bannerUrl);

                    // Coeff is a display time in seconds: a Coeff of 60 sleeps 60 * 1000 = 60000
                    // ms before the next banner.
                    Thread.Sleep(bannerSettings.Banners[indexBnr].Coeff * oneSecond);
                }
            }
        }

        #region Пауза и връщане


        public bool isPaused = false;

        #endregion Пауза и връщане

        /// <summary>
        /// Builds a fixed four-banner configuration and writes it to banners.xml through
        /// SerializeToFile. It returns the built object whether or not the write succeeded.
        /// </summary>
        [Obsolete]
        private BannerSettings createXML()
        {
            BannerSettings BS = new BannerSettings();

            BS.Banners = new List<BannerSingle>();
            BS.IsActiveConfig = true;


            BannerSingle bnr = new BannerSingle();
            bnr.bannerUrl = "http://banners.example/updates/proba.swf";
            bnr.Coeff = 120;
            bnr.Description = "ZALREVIA banner ad";
            bnr.IsEnabled = true;
            BS.Banners.Add(bnr);

            bnr = new BannerSingle();
            bnr.bannerUrl = "http://banners.example/updates/probaOld.swf";
            bnr.Coeff = 60;
            bnr.Description = "ZALREVIA proba old";
            bnr.IsEnabled = true;
            BS.Banners.Add(bnr);

            bnr = new BannerSingle();
            bnr.bannerUrl = "http://banners.example/updates/scrollingTELVOVIA.swf";
            bnr.Coeff = 60;
            bnr.Description = "Scrolling TELVOVIA";
            bnr.IsEnabled = true;
            BS.Banners.Add(bnr);

            bnr = new BannerSingle();
            bnr.bannerUrl = "http://images.example/banners/novini_rss_1v1_120x240_nologo.swf";
            bnr.Coeff = 60;
            bnr.Description = "Novini";
            bnr.IsEnabled = true;
            BS.Banners.Add(bnr);


            BS.SerializeToFile();


            return BS;
        }

        /// <summary>
        /// Изтегля конфигурацията на банерите от сървъра
        /// </summary>
        /// <returns>true ако конфигурацията е изтеглена, иначе false</returns>
        private bool checkUpConfiguration()
        {
            try
            {
                // WebClient is disposed after the download, and any network or HTTP exception is
                // swallowed by the catch below.
                using (System.Net.WebClient WC = new System.Net.WebClient())
                {
                    string XMLData = WC.DownloadString(bannerXMLAddr);
                    // DeserializeFromString returns null on bad XML instead of throwing, so this
                    // method can return true with bannerSettings null. DoWork checks for that.
                    bannerSettings = BannerSettings.DeserializeFromString(XMLData);
                }

                return true;
            }
            catch { return false; }
        }

        private event DelegateBannerURLAddress onBannerFound;

        /// <summary>
        /// This is the delegate handler that will be called every time when there is new banner to be shown
        /// </summary>
        public event DelegateBannerURLAddress OnBannerFound
        {
            add
            {
                // Removing before adding means that subscribing the same handler twice leaves it
                // registered once, so it is not called twice per banner.
                onBannerFound -= value;
                onBannerFound += value;
            }
            remove
            {
                onBannerFound -= value;
            }
        }

        private void onBannerFoundFire(string Url)
        {
            // The null check avoids a NullReferenceException when nobody has subscribed.
            if (null != onBannerFound)
            {
                onBannerFound(Url);
            }
        }
    }


    /// <summary>
    /// Root object of the banner configuration that XmlSerializer reads and writes.
    /// </summary>
    [Serializable()]
    public class BannerSettings
    {

        /// <summary>
        /// Read from a GlobalActive element. When it is false, DoWork shows no banners.
        /// </summary>
        [System.Xml.Serialization.XmlElement("GlobalActive")]
        public bool IsActiveConfig;


        /// <summary>
        /// XmlElement on a list makes each entry a repeated Banner element directly under the root,
        /// with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Banner")]
        public List<BannerSingle> Banners;

        /// <param name="XML">XML file in string representation</param>
        public static BannerSettings DeserializeFromString(string XML)
        {
            // The overrides are empty, so the serializer uses the attributes declared on the
            // types.
            System.Xml.Serialization.XmlAttributeOverrides xOver = new System.Xml.Serialization.XmlAttributeOverrides();

            //чете го
            try
            {
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(BannerSettings), xOver);


                using (MemoryStream mStrm = new System.IO.MemoryStream())
                {
                    //конвертира го от string в масив от байтове
                    Byte[] Data = System.Text.Encoding.UTF8.GetBytes(XML);
                    //потока с който ще работи за парсването е лумит
                    mStrm.Write(Data, 0, Data.Length);
                    // Rewinds after writing so that the reader starts at the first byte instead of
                    // at the end of the stream.
                    mStrm.Position = 0;//Ибо за сираково гърне да сложа

                    using (System.Xml.XmlTextReader rdr = new System.Xml.XmlTextReader(mStrm))
                    {
                        // DTDs are rejected and no external resources are resolved while the
                        // downloaded text is read.
                        rdr.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                        rdr.XmlResolver = null;
                        // The as cast yields null instead of throwing if the result is not a
                        // BannerSettings.
                        return xmlSerializer.Deserialize(rdr) as BannerSettings;
                    }

                }

            }
            catch
            {
                // Any parse failure, including malformed XML, yields null.
                return null;
            }
        }


        public bool SerializeToFile()
        {
            System.Xml.Serialization.XmlAttributeOverrides xOver = new System.Xml.Serialization.XmlAttributeOverrides();

            //записва го
            try
            {
                // The path is relative, so banners.xml is created or overwritten in the process's
                // current working directory.
                using (StreamWriter wrtr = new StreamWriter("banners.xml"))
                {
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(BannerSettings), xOver);
                    xmlSerializer.Serialize(wrtr, this);

                    wrtr.Close();
                }
            }
            catch
            {
                // Any I/O or serialization exception is reported only as false.
                return false;
            }

            return true;
        }
    }

}
