/*
 * Stores server groups and their servers in an XML file in the same folder as the application
 * settings, loading and saving it with XmlSerializer. DeSerialize reads either the default file or
 * one named by the caller; only the default file is recreated with one empty group when missing or
 * unreadable, while any other file yields null. ListServersGroup holds a named group of
 * SingleServerSettings and can sort them by name through CustomCompare.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Diagnostics;

namespace RecordsViewer
{
    [Serializable()]
    public class HostsSettings
    {
        private string fPath = string.Empty;

        /// <summary>
        /// SelectedServerGroup and SelectedServer are XmlIgnore'd, so they live only in memory and
        /// come back as 0 after every load.
        /// </summary>
        private int selectedServerGroup = 0;
        private int selectedServer = 0;

        static readonly string fName = "servers.xml";

        /// <summary>
        /// Each group is written as a repeated ServerGroup element directly under the root.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ServerGroup")]
        public List<ListServersGroup> LstServersGroup;

        [System.Xml.Serialization.XmlIgnore()]
        public static string FPath
        {
            get
            {
                // Same folder as ApplicationSettings.FPath; Path.Combine inserts the separator, so
                // the missing trailing backslash makes no difference.
                return System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ZalreVia\ZenneVik"), fName) ;
            }

            private set { }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int SelectedServerGroup
        {
            get { return selectedServerGroup; }
            set { selectedServerGroup = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int SelectedServer
        {
            get { return selectedServer; }
            set { selectedServer = value; }
        }

        public bool Serialize()
        {
            return Serialize(FPath);
        }

        /// <summary>
        /// Saves to any path, creating its folder first; errors are traced and returned as false.
        /// The parameterless overload saves to FPath.
        /// </summary>
        public bool Serialize(string FileName)
        {
            bool retVal = false;
            try
            {
                new FileInfo(FileName).Directory.Create();
                using (StreamWriter sr = new StreamWriter(FileName))
                {
                    System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(HostsSettings));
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

        public static HostsSettings DeSerialize()
        {
            return DeSerialize(FPath);
        }

        /// <summary>
        /// For the default path, a missing or unreadable file falls back to a fresh object that is
        /// written out; for any other path it returns null. String.Equals compares ordinally and
        /// case-sensitively, so the same file spelled differently counts as another file. Example:
        /// a missing file chosen for import returns null, while a missing FPath on first run yields
        /// one empty group called "Hosts".
        /// </summary>
        public static HostsSettings DeSerialize(string FileName)
        {
            HostsSettings retVal = null;
            bool needToReset = false;

            if (File.Exists(FileName))
            {
                try
                {
                    System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(HostsSettings));

                    using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(FileName))
                    {
                        // Prohibiting DTDs makes a file that declares one fail here and take the
                        // catch path.
                        reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                        retVal = (HostsSettings)x.Deserialize(reader);
                        reader.Close();
                    }
                }

#pragma warning disable 0168
                catch (Exception ex)
#pragma warning restore 0168
                {
                    Trace.WriteLine(ex.Message);

                    if (String.Equals(FileName, FPath))
                        needToReset = true;
                }
            }

            else
            {
                if (String.Equals(FileName, FPath))
                    needToReset = true;
            }

            if (needToReset)
            {
                // The default group gets its name "Hosts" from ListServersGroup's field
                // initializer and starts with no servers.
                retVal = new HostsSettings();
                retVal.LstServersGroup = new List<ListServersGroup>();

                ListServersGroup lsgItem = new ListServersGroup();
                lsgItem.LstServers = new List<SingleServerSettings>();

                retVal.LstServersGroup.Add(lsgItem);                
                // FileName equals FPath here, since needToReset is only set for that path.
                retVal.Serialize(FileName);
            }

            return retVal;
        }
    }

    [System.Serializable()]
    public class ListServersGroup
    {
        /// <summary>
        /// ServerName and IsMultiHost are written as attributes of each ServerGroup element and the
        /// servers as its child Server elements; a group read without a name keeps "Hosts".
        /// </summary>
        private string serverName = "Hosts";
        [System.Xml.Serialization.XmlAttribute()]
        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        private bool isMultiHost = false;
        [System.Xml.Serialization.XmlAttribute()]
        public bool IsMultiHost
        {
            get { return isMultiHost; }
            set { isMultiHost = value; }
        }

        private CustomCompare mytestCompare = new CustomCompare();
        /// <summary>
        /// Sorts the servers in place by SrvName and always reports true. String.CompareTo uses the
        /// current culture, and List.Sort is unstable, so servers with equal names can swap places.
        /// </summary>
        public bool SortGroup()
        {
            lstServers.Sort(mytestCompare);
            return true;
        }

        private List<SingleServerSettings> lstServers = new List<SingleServerSettings>();
        [System.Xml.Serialization.XmlElement("Server")]
        public List<SingleServerSettings> LstServers
        {
            get { return lstServers; }
            set { lstServers = value; }
        }
    }

    class CustomCompare : IComparer<SingleServerSettings>
    {
        public int Compare(SingleServerSettings x, SingleServerSettings y)
        {                  
            // A null SrvName on the left-hand server throws NullReferenceException; an empty name
            // sorts before any non-empty one.
            return x.SrvName.CompareTo(y.SrvName);
        }
    }

    [System.Serializable()]
    public class SingleServerSettings
    {
        private string srvName = string.Empty;
        public string SrvName
        {
            get { return srvName; }
            set { srvName = value; }
        }

        private string ipAddress = string.Empty;
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        private string userName = string.Empty;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string password = string.Empty;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Ports are kept as text with defaults 4550, 5550 and 6550; nothing here checks that a
        /// stored value is numeric.
        /// </summary>
        private string portCmd = "4550";
        public string PortCmd
        {
            get { return portCmd; }
            set { portCmd = value; }
        }

        private string portData = "5550";
        public string PortData
        {
            get { return portData; }
            set { portData = value; }
        }

        private string portAudio = "6550";
        public string PortAudio
        {
            get { return portAudio; }
            set { portAudio = value; }
        }

        /// <summary>
        /// Public field, so XmlSerializer writes it too; starts at 1.
        /// </summary>
        public short CamIndex = 1;
    }
}
