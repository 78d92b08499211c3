/*
 * Stores the viewer's settings as XML in one file under the common application data folder, and
 * builds a default set when that file is missing or cannot be read. DeSerialize is the entry
 * point. It reads the file with XmlSerializer; if the file is absent or reading throws, it builds
 * a fresh instance with nine ClientResolution presets and writes it back through Serialize, so the
 * next start finds a file. Several getters return a fallback for zero or empty values, so those
 * fields never read back as zero or empty. ClientResolution holds the layout numbers for one
 * screen mode and is stored inside the preset list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace ZenneVik
{
    /// <summary>
    /// XmlSerializer builds instances through the public parameterless constructor and then sets
    /// the public read/write properties found in the XML. Any element missing from the file
    /// therefore leaves the field initialisers below as the values.
    /// </summary>
    [Serializable]
    public class ApplicationSettings
    {
        /// <summary>
        /// The samw class for reflect XML structure.
        /// </summary>
        #region
        private List<ClientResolution> listResolutions = null;
        #endregion

        #region
        /// <summary>
        /// Stored as written; nothing in this class checks it against the number of entries in
        /// LstResolutions.
        /// </summary>
        private int selectedResolution = 0;// standard resolution index in xml
        #endregion

        #region
        /// <summary>
        /// Zero means unset. The TimeoutInSecs getter reports 7 in that case, so 0 is never read
        /// back through the property.
        /// </summary>
        private int timeoutInSecs = 0;
        #endregion

        #region
        /// <summary>
        /// Zero means unset, and the RadioVolume getter then reports 50.
        /// </summary>
        private int radioVolume = 0;
        #endregion

        #region
        private string lang = string.Empty;// default  
        #endregion

        #region
        /// <summary>
        /// Runs for every instance, including the one XmlSerializer creates before it fills in the
        /// properties from the file.
        /// </summary>
        public ApplicationSettings()
        {
            fPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalreVia\\ZenneVik\\");
            fPath = Path.Combine(fPath, fName); // this will not be serialized
        }
        #endregion

        // new settings
        #region
        private static string fPath = string.Empty;

        /// <summary>
        /// Fixed file name that FPath appends to the folder. Renaming it makes DeSerialize miss an
        /// existing file and rebuild the defaults.
        /// </summary>
        private static readonly string fName = "settings.xml";
        #endregion

        #region
        /// <summary>
        /// XmlSerializer does not write static members, and the attribute keeps this path out of
        /// the XML as well.
        /// </summary>
        [XmlIgnore]
        public static string FPath
        {
            get
            {
                // The file lives under CommonApplicationData, so all Windows users share one
                // settings file. The folder is not created here; Serialize creates it when it is
                // absent.
                return System.IO.Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalreVia\\ZenneVik\\"), fName);
            }
            private set { }
        }
        #endregion

        #region
        /// <summary>
        /// After a file is read, this holds exactly what the file held. It is null if the element
        /// is absent, and empty if the element has no entries, so callers cannot count on the nine
        /// defaults.
        /// </summary>
        public List<ClientResolution> LstResolutions
        {
            get { return listResolutions; }
            set { listResolutions = value; }
        }
        #endregion

        #region
        public int SelectedResolution
        {
            get { return selectedResolution; }
            set { selectedResolution = value; }
        }
        #endregion


        #region
        public int TimeoutInSecs
        {
            // Example: a file with TimeoutInSecs set to 0 reads back as 7. Any non-zero value,
            // negative ones included, passes through unchanged.
            get { return timeoutInSecs != 0 ? timeoutInSecs : 7; }
            set { timeoutInSecs = value; }
        }
        #endregion

        #region
        public int RadioVolume
        {
            // A stored 0 reads as 50. Because XmlSerializer reads values through this getter, a
            // zero field is also written to the file as 50.
            get { return radioVolume != 0 ? radioVolume : 50; }
            set { radioVolume = value; }
        }
        #endregion

        #region
        // culture
        public string Lang
        {
            // Null or empty falls back to the culture name en-US.
            get { return !string.IsNullOrEmpty(lang) ? lang : "en-US"; }
            set { lang = value; }
        }
        #endregion

        #region
        // if camera names are shown
        private bool isCamNamesShown = true;
        public bool IsCamNamesShown
        {
            get { return isCamNamesShown; }
            set { isCamNamesShown = value; }
        }
        #endregion

        #region
        // we look for the aspect ration of cameras image 
        private bool isBestView = true;
        public bool IsBestView
        {
            get { return isBestView; }
            set { isBestView = value; }
        }
        #endregion

        #region
        private bool isAlwaysOnTop = false;
        public bool IsAlwaysOnTop
        {
            get { return isAlwaysOnTop; }
            set { isAlwaysOnTop = value; }
        }
        #endregion

        #region
        // Radio play automatically
        private bool isRadioAutoStart = true;
        public bool IsRadioAutoStart
        {
            get { return isRadioAutoStart; }
            set { isRadioAutoStart = value; }
        }
        #endregion

        #region
        private CamsLayoutView layout = CamsLayoutView.Mode2by2;
        public CamsLayoutView Layout
        {
            get { return layout; }
            set { layout = value; }
        }
        #endregion

        #region
        /// <summary>
        /// Defaults to Mode800x600, the same mode as the first preset that DeSerialize builds.
        /// </summary>
        private ClientResolutionModes selResolution = ClientResolutionModes.Mode800x600;
        public ClientResolutionModes SelResolution
        {
            get { return selResolution; }
            set { selResolution = value; }
        }
        #endregion

        /// <summary>
        /// standard serialization
        /// </summary>
        #region
        public bool Serialize()
        {
            // Every failure is caught, traced and reported only as false; callers never see an
            // exception.
            bool success = false;
            try
            {
                // Creates the whole folder chain if it is missing, and returns without error if it
                // already exists. The StreamWriter below then replaces any existing file, so each
                // call rewrites the whole settings file.
                new FileInfo(ApplicationSettings.FPath).Directory.Create();
                // serialization structure in XML format
                using (System.IO.StreamWriter wr = new StreamWriter(ApplicationSettings.FPath))
                {
                    XmlSerializer xmlSer = new XmlSerializer(typeof(ApplicationSettings));
                    xmlSer.Serialize(wr, this);
                    wr.Close();
                    // Set only after serialization and Close have both completed, so a partial
                    // write still returns false.
                    success = true;

                }
            }
            catch (Exception e)
            {
                // Only the message goes to Trace; the exception type and stack are dropped.
                Trace.WriteLine(e.Message);

            }

            return success;
        }
        #endregion

        /// <summary>
        /// Standard de-serialization
        /// </summary>
        #region
        public static ApplicationSettings DeSerialize()
        {
            ApplicationSettings set = null;
            // Set both when the file is absent and when reading throws. An unreadable file is
            // therefore replaced by defaults and overwritten by the Serialize call at the end.
            bool useDefaults = false;
            ClientResolution cr;

            if (System.IO.File.Exists(ApplicationSettings.FPath))
            {

                try
                {
                    XmlSerializer xmlS = new XmlSerializer(typeof(ApplicationSettings));
                    // The reader opens the file itself from the path. The using block disposes it
                    // even when Deserialize throws, before the catch records the fallback.
                    using (XmlTextReader rd = new XmlTextReader(ApplicationSettings.FPath))
                    {
                        set = xmlS.Deserialize(rd) as ApplicationSettings;
                        rd.Close();
                    }

                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                    useDefaults = true;
                }
            }

            else
                useDefaults = true;

            // Sets timeoutInSecs and lang directly instead of relying on the getter fallbacks.
            // radioVolume stays 0, but the file still receives 50 because serialization goes
            // through the RadioVolume getter.
            if (useDefaults)
            {
                // let us create a simple structure, by default...
                set = new ApplicationSettings();
                set.listResolutions = new List<ClientResolution>();
                set.timeoutInSecs = 7;
                set.lang = "en-US";
                // Every preset sets all eight ClientResolution properties, so none of the class's
                // own field defaults reach the stored list.
                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode800x600;
                cr.ClientWidth = 800;
                cr.ClientHeight = 600;

                cr.ButtonDims = 35;
                cr.BottomPanel = 50;
                cr.RightPanelTviewHeight = 200;
                cr.TopPanel = 50;

                cr.ClientResCoeff = 0.495;

                set.listResolutions.Add(cr);

                // cr is only a working variable. The list keeps a reference to the earlier object,
                // so the new assignment leaves that preset untouched.
                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode1024x600;
                cr.ClientWidth = 1024;
                cr.ClientHeight = 600;
                cr.ButtonDims = 35;
                cr.BottomPanel = 50;
                cr.RightPanelTviewHeight = 200;
                cr.TopPanel = 50;
                cr.ClientResCoeff = 0.495;

                set.listResolutions.Add(cr);

                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode1024x768;
                cr.ClientWidth = 1024;
                cr.ClientHeight = 768;
                cr.ButtonDims = 35;
                cr.BottomPanel = 50;
                cr.RightPanelTviewHeight = 320;
                cr.TopPanel = 50;
                cr.ClientResCoeff = 0.67;
                set.listResolutions.Add(cr);

                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode1280x1024;
                cr.ClientWidth = 1280;
                cr.ClientHeight = 1024;
                // The 1280x1024, 1440x900, 1680x1050 and 1920x1080 presets use 60 for ButtonDims
                // and 75 for both panels. The other presets use 35 and 50.
                cr.ButtonDims = 60;
                cr.BottomPanel = 75;
                cr.RightPanelTviewHeight = 520;
                cr.TopPanel = 75;
                cr.ClientResCoeff = 0.87;
                set.listResolutions.Add(cr);

                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode1280x800;
                cr.ClientWidth = 1280;
                cr.ClientHeight = 800;
                cr.ButtonDims = 35;
                cr.BottomPanel = 50;
                cr.RightPanelTviewHeight = 350;
                cr.TopPanel = 50;
                cr.ClientResCoeff = 0.71;
                set.listResolutions.Add(cr);

                cr = new ClientResolution();
                // Shares RightPanelTviewHeight 320 and ClientResCoeff 0.67 with the 1024x768
                // preset; the two modes have the same height.
                cr.SelResolution = ClientResolutionModes.Mode1366x768;
                cr.ClientWidth = 1366;
                cr.ClientHeight = 768;
                cr.ButtonDims = 35;
                cr.BottomPanel = 50;
                cr.RightPanelTviewHeight = 320;
                cr.TopPanel = 50;
                cr.ClientResCoeff = 0.67;
                set.listResolutions.Add(cr);

                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode1440x900;
                cr.ClientWidth = 1440;
                cr.ClientHeight = 900;
                cr.ButtonDims = 60;
                cr.BottomPanel = 75;
                cr.RightPanelTviewHeight = 420;
                cr.TopPanel = 75;
                cr.ClientResCoeff = 0.76;
                set.listResolutions.Add(cr);

                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode1680x1050;
                cr.ClientWidth = 1680;
                cr.ClientHeight = 1050;
                cr.ButtonDims = 60;
                cr.BottomPanel = 75;
                cr.RightPanelTviewHeight = 520;
                cr.TopPanel = 75;
                cr.ClientResCoeff = 0.91;
                set.listResolutions.Add(cr);

                cr = new ClientResolution();
                cr.SelResolution = ClientResolutionModes.Mode1920x1080;
                cr.ClientWidth = 1920;
                cr.ClientHeight = 1080;
                cr.ButtonDims = 60;
                cr.BottomPanel = 75;
                cr.RightPanelTviewHeight = 520;
                cr.TopPanel = 75;
                cr.ClientResCoeff = 0.95;
                set.listResolutions.Add(cr);

                // The result is ignored. If the write fails, the defaults are still returned, and
                // the next start rebuilds and tries to write them again.
                set.Serialize();

            }

            return set;
        }
        #endregion
    }

    /// <summary>
    /// Holds the layout numbers for one screen mode and is serialized as an element of
    /// LstResolutions. Its field initialisers apply to any property missing from a stored entry.
    /// </summary>
    [Serializable]
    public class ClientResolution
    {
        private ClientResolutionModes selResolution = ClientResolutionModes.Mode1280x1024;
        private double coeffClientRes = 0.84;
        private int clientWidth = 1280;
        private int clientHeight = 1024;
        private double buttonDims = 50;
        private double rightPanelTviewHeight = 135;
        private double topPanel = 75;
        private double bottomPanel = 75;

        #region
        public ClientResolutionModes SelResolution
        {
            get { return selResolution; }
            set { selResolution = value; }
        }
        #endregion

        #region
        /// <summary>
        /// The XML element takes the property name ClientResCoeff, not the field name
        /// coeffClientRes. Renaming the property would leave stored values unread.
        /// </summary>
        public Double ClientResCoeff
        {
            get { return coeffClientRes; }
            set { coeffClientRes = value; }
        }
        #endregion

        #region
        /// <summary>
        /// Width and height are stored separately from SelResolution; nothing here checks that they
        /// agree with the mode.
        /// </summary>
        public int ClientWidth
        {
            get { return clientWidth; }
            set { clientWidth = value; }
        }
        #endregion

        #region
        public int ClientHeight
        {
            get { return clientHeight; }
            set { clientHeight = value; }
        }
        #endregion

        #region
        public double ButtonDims
        {
            get { return buttonDims; }
            set { buttonDims = value; }
        }
        #endregion

        #region
        public double RightPanelTviewHeight
        {
            get { return rightPanelTviewHeight; }
            set { rightPanelTviewHeight = value; }
        }
        #endregion

        #region
        public double TopPanel
        {
            get { return topPanel; }
            set { topPanel = value; }
        }
        #endregion

        #region
        public double BottomPanel
        {
            get { return bottomPanel; }
            set { bottomPanel = value; }
        }
        #endregion
    }
}
