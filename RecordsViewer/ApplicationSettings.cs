/*
 * Keeps the viewer's user preferences and a table of per-resolution layout sizes, stored as XML in
 * a fixed file under the common application-data folder. DeSerialize is the entry point: it reads
 * that file with XmlSerializer, and when the file is missing or unreadable it builds a default
 * object with nine resolution presets and writes it back through Serialize. Both methods find the
 * file through the static FPath, so reading and writing meet at the same path. Several getters
 * substitute a default for an unset zero or empty value, and because XmlSerializer reads through
 * those getters, the substitute is what lands in the file.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;
using System.Diagnostics;

namespace RecordsViewer
{
    /// <summary>
    /// XmlSerializer writes and reads each public read/write property here; the private fields are
    /// persisted only through their properties, and the static FPath is excluded.
    /// </summary>
    [Serializable()]
    public class ApplicationSettings
    {
        /// <summary>
        /// Null until the XML file or DeSerialize's reset path fills it; the reset path adds nine
        /// entries.
        /// </summary>
        List<ClientResolution> listResolutions;

        
        int selectedResolution = 0;
        int timeoutInSecs = 0;
        int radioVolume = 0;
        string lang = string.Empty;
        bool isCamNamesShown = true;
        bool isBestView = true;
        bool isAlwaysOnTop = false;
        bool isRadioAutoStart = true;

        #region MULTISERVER
        CamsLayoutView layout = CamsLayoutView.Mode2by2;
        ClientResolutionModes selResolution = ClientResolutionModes.Mode800x600;

        #endregion

        static string fPath = string.Empty;
        static readonly string fName = "settings.xml";

        public ApplicationSettings()
        {
            fPath = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ZalreVia\ZenneVik\");
            fPath = System.IO.Path.Combine(fPath, fName);
        }

        [System.Xml.Serialization.XmlIgnore()]
        public static string FPath
        {
            get
            {
                // Built on each read from the common application-data folder, a fixed subfolder
                // and the file name; Serialize and DeSerialize both go through it.
                return System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ZalreVia\ZenneVik\"), fName);
            }

            private set { }
        }

        public List<ClientResolution> LstResolutions
        {
            get { return listResolutions; }
            set { listResolutions = value; }
        }

        public int SelectedResolution
        {
            get { return selectedResolution; }
            set { selectedResolution = value; }
        }

        public int TimeoutInSecs
        {
            // Zero means unset: the getter reports 7 seconds instead, and since XmlSerializer
            // serializes through this getter, a stored 0 is written out as 7.
            get { return timeoutInSecs != 0 ? timeoutInSecs : 7; }
            set { timeoutInSecs = value; }
        }

        public int RadioVolume
        {
            // Same rule as TimeoutInSecs with 50 as the fallback, so a volume of 0 cannot be kept:
            // setting 0 reads back, and saves, as 50.
            get { return radioVolume != 0 ? radioVolume : 50; }
            set { radioVolume = value; }
        }

        public string Lang
        {
            // Null or empty falls back to "en-US" in the same way.
            get { return !string.IsNullOrEmpty(lang) ? lang : "en-US"; }
            set { lang = value; }
        }

        public bool IsCamNamesShown
        {
            get { return isCamNamesShown; }
            set { isCamNamesShown = value; }
        }

        public bool IsBestView
        {
            get { return isBestView; }
            set { isBestView = value; }
        }

        public bool IsAlwaysOnTop
        {
            get { return isAlwaysOnTop; }
            set { isAlwaysOnTop = value; }
        }

        public bool IsRadioAutoStart
        {
            get { return isRadioAutoStart; }
            set { isRadioAutoStart = value; }
        }

        public CamsLayoutView Layout
        {
            get { return layout; }
            set { layout = value; }
        }

        public ClientResolutionModes SelResolution
        {
            get { return selResolution; }
            set { selResolution = value; }
        }

        /// <summary>
        /// Returns true only when the whole XML document was written; any exception, such as an
        /// access error on the shared folder, is traced and reported as false rather than thrown.
        /// </summary>
        public bool Serialize()
        {
            bool retVal = false;
            try
            {
                // Creates the folder chain first, since StreamWriter cannot create missing
                // directories; Create does nothing when the folder already exists.
                new FileInfo(FPath).Directory.Create();
                using (StreamWriter sr = new StreamWriter(FPath))
                {
                    System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(ApplicationSettings));
                    x.Serialize(sr, this);
                    sr.Close();

                    retVal = true;
                }
            }
#pragma warning disable 0168
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }
#pragma warning restore 0168
            return retVal;
        }

        /// <summary>
        /// Returns the stored settings when the file parses, otherwise the defaults built below,
        /// which are also written to disk.
        /// </summary>
        public static ApplicationSettings DeSerialize()
        {
            ApplicationSettings retVal = null;
            bool needToReset = false;

            if (File.Exists(FPath))
            {
                try
                {
                    System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(ApplicationSettings));

                    using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(FPath))
                    {
                        // With DTDs prohibited, a file that declares one throws and so takes the
                        // reset path like any other parse failure.
                        reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                        retVal = (ApplicationSettings)x.Deserialize(reader);
                        reader.Close();
                    }
                }

#pragma warning disable 0168
                catch (Exception ex)
                {
                    // Any read or parse error, such as a truncated or hand-edited file, is traced
                    // and turns into a reset that overwrites the file with defaults.
                    Trace.WriteLine(ex.Message);
                    needToReset = true;
                }

#pragma warning restore 0168
            }

            else
            {
                // A missing file, as on first run, takes the same reset path.
                needToReset = true;
            }

            if (needToReset)
            {
                // Fresh defaults replace anything read. RadioVolume stays 0 here and therefore
                // reads as 50, which is also what Serialize writes.
                retVal = new ApplicationSettings();
                retVal.LstResolutions = new List<ClientResolution>();
				// Set explicitly to the getter's fallback, so the written file carries 7.
				retVal.TimeoutInSecs = 7;
                retVal.Lang = "en-US";

                ClientResolution item;

                // Nine presets follow, each pairing a mode with its client size and panel sizes:
                // heights up to 800 get ButtonDims 35 with top and bottom panels of 50, heights
                // from 900 up get 60 and 75. RightPanelTviewHeight and ClientResCoeff grow with
                // height, for example 600 gives 200 and 0.495, 768 gives 320 and 0.67, 1080 gives
                // 520 and 0.95.
                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode800x600;
                item.ClientWidth = 800;
                item.ClientHeight = 600;
                item.ButtonDims = 35;
                item.BottomPanel = 50;
                item.RightPanelTviewHeight = 200;
                item.TopPanel = 50;
                item.ClientResCoeff = 0.495;
                retVal.LstResolutions.Add(item);

                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1024x600;
                item.ClientWidth = 1024;
                item.ClientHeight = 600;
                item.ButtonDims = 35;
                item.BottomPanel = 50;
                item.RightPanelTviewHeight = 200;
                item.TopPanel = 50;
                item.ClientResCoeff = 0.495;
                retVal.LstResolutions.Add(item);

                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1024x768;
                item.ClientWidth = 1024;
                item.ClientHeight = 768;
                item.ButtonDims = 35;
                item.BottomPanel = 50;
                item.RightPanelTviewHeight = 320;
                item.TopPanel = 50;
                item.ClientResCoeff = 0.67;
                retVal.LstResolutions.Add(item);

                // The list is not sorted by size: 1280x1024 comes before 1280x800, so code that
                // walks the list meets the entries in this order.
                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1280x1024;
                item.ClientWidth = 1280;
                item.ClientHeight = 1024;
                item.ButtonDims = 60;
                item.BottomPanel = 75;
                item.RightPanelTviewHeight = 520;
                item.TopPanel = 75;
                item.ClientResCoeff = 0.87;
                retVal.LstResolutions.Add(item);

                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1280x800;
                item.ClientWidth = 1280;
                item.ClientHeight = 800;
                item.ButtonDims = 35;
                item.BottomPanel = 50;
                item.RightPanelTviewHeight = 350;
                item.TopPanel = 50;
                item.ClientResCoeff = 0.71;
                retVal.LstResolutions.Add(item);

                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1366x768;
                item.ClientWidth = 1366;
                item.ClientHeight = 768;
                item.ButtonDims = 35;
                item.BottomPanel = 50;
                item.RightPanelTviewHeight = 320;
                item.TopPanel = 50;
                item.ClientResCoeff = 0.67;
                retVal.LstResolutions.Add(item);

                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1440x900;
                item.ClientWidth = 1440;
                item.ClientHeight = 900;
                item.ButtonDims = 60;
                item.BottomPanel = 75;
                item.RightPanelTviewHeight = 420;
                item.TopPanel = 75;
                item.ClientResCoeff = 0.76;
                retVal.LstResolutions.Add(item);

                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1680x1050;
                item.ClientWidth = 1680;
                item.ClientHeight = 1050;
                item.ButtonDims = 60;
                item.BottomPanel = 75;
                item.RightPanelTviewHeight = 520;
                item.TopPanel = 75;
                item.ClientResCoeff = 0.91;
                retVal.LstResolutions.Add(item);

                item = new ClientResolution();
                item.SelResolution = ClientResolutionModes.Mode1920x1080;
                item.ClientWidth = 1920;
                item.ClientHeight = 1080;
                item.ButtonDims = 60;
                item.BottomPanel = 75;
                item.RightPanelTviewHeight = 520;
                item.TopPanel = 75;
                item.ClientResCoeff = 0.95;
                retVal.LstResolutions.Add(item);
           
                // Writes the defaults so the next start finds a file; a failed write is only
                // traced inside Serialize, and the in-memory defaults are still returned.
                retVal.Serialize();
            }

            return retVal;
        }
    }
}
