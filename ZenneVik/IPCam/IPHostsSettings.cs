/*
 * Keeps the IP-host groups in an XML file and rebuilds them from it. IPHostsSettings holds the
 * list of ListServersGroup and the selected group and server indexes, which are never written to
 * the file. It saves itself with XmlSerializer through Serialize and is loaded through the static
 * DeSerialize. Each ListServersGroup keeps its sources as IVideoSource objects and turns them into
 * and back from SingleIPCamDescription entries only while it is written or read. CustomCompare
 * orders those sources by name for SortGroup.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ZenneVik.IPCam
{
    [Serializable()]
    public class IPHostsSettings
    {
        /// <summary>
        /// The only list that reaches the XML; each group is written as a repeated ServerGroup
        /// element, not inside a wrapper element.
        /// </summary>
        [XmlElement("ServerGroup")]
        public List<ListServersGroup> LstServersGroup;
        
        static readonly string fName = "IPservers.xml";
        string fPath = string.Empty;
        
        [XmlIgnore]
        static public String FPath
        {
            get
            {
                // Always resolves to <CommonApplicationData>\ZalreVia\ZenneVik\IPservers.xml.
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalreVia\\ZenneVik"), fName);
            }
            private set
            { }
        }
        
        /// <summary>
        /// These indexes start at 0 and are not checked against LstServersGroup or a group's list,
        /// so a caller must keep them in range.
        /// </summary>
        private int selectedServerGroup = 0;
        private int selectedServer = 0;

        [XmlIgnore]
        public int SelectedServerGroup
        {
            get
            {
                return selectedServerGroup;
            }
            set
            {
                selectedServerGroup = value;
            }
        }

        [XmlIgnore]
        public int SelectedServer
        {
            get
            {
                return selectedServer;
            }
            set
            {
                selectedServer = value;
            }
        }

        /// <summary>
        /// Writes to the shared FPath location and reports success the same way as the overload
        /// below.
        /// </summary>
        public bool Serialize()
        {
            return Serialize(FPath);
        }

        /// <summary>
        /// Overwrites FileName. Any failure, such as a missing ZenneVik folder, is only traced and
        /// returns false instead of throwing.
        /// </summary>
        public bool Serialize(String FileName)
        {
            bool res = false;
            try
            {
                using (StreamWriter stream_Writer = new StreamWriter(FileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(IPHostsSettings));
                    serializer.Serialize(stream_Writer, this);
                    stream_Writer.Close();
                    // Set only after Serialize returns, so a failure part way through still yields
                    // false even though the file may already be truncated.
                    res = true;
                }
            }
            catch (System.Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.Message);
            }
            return res;
        }

        static public IPHostsSettings DeSerialize()
        {
            return DeSerialize(FPath);
        }

        /// <summary>
        /// Returns null whenever the file can't be read, unless FileName is exactly FPath, where
        /// the default from createDemoServer is used instead.
        /// </summary>
        static public IPHostsSettings DeSerialize(String FileName)
        {
            IPHostsSettings myObject = null;
            bool Default = false;
            if (File.Exists(FileName))
            {
                try
                {
                    XmlSerializer SerializerObj = new XmlSerializer(typeof(IPHostsSettings));
                    using (XmlTextReader streamReader = new XmlTextReader(FileName))
                    {
                        myObject = (IPHostsSettings)SerializerObj.Deserialize(streamReader); //Deserializing the object
                        streamReader.Close();
                    }
                }
                catch (System.Exception exc)
                {
                    System.Diagnostics.Trace.WriteLine(exc.Message);
                    // The check is an exact, case-sensitive string match, so an equivalent path
                    // spelled differently gets null rather than the default.
                    if (String.Equals(FileName, FPath)) Default = true;
                }
            }
            else
            {
                if (String.Equals(FileName, FPath)) Default = true;
            }
            if (Default)
            {
                // The default is written back to the file only when it isn't null, so a null
                // default leaves a missing or broken file as it is.
                myObject = createDemoServer();
                if (myObject != null)
                    myObject.Serialize(FileName);
            }
            return myObject;

        }
        static IPHostsSettings createDemoServer()
        {
            return null;
        }
    }

    [Serializable()]
    public class ListServersGroup
    {
        [XmlAttribute]
        public string ServerName
        {
            get
            {
                return serverName;
            }
            set
            {
                serverName = value;
            }
        }
        /// <summary>
        /// A group read from a file without the ServerName attribute keeps this name.
        /// </summary>
        string serverName = "Hosts";

        /// <summary>
        /// Sorts in place by source Name using the current culture's string order, and always
        /// reports true.
        /// </summary>
        public bool SortGroup()
        {
            lstServers.Sort(mytestCompare);
            return true;
        }

        /// <summary>
        /// Each group has its own comparer instance; it keeps no state, so sharing would behave the
        /// same.
        /// </summary>
        CustomCompare mytestCompare = new CustomCompare();

        [XmlIgnore]
        public List<IVideoSource> LstServers
        {
            get
            {
                return lstServers;
            }
            set
            {
                lstServers = value;
            }
        }

        /// <summary>
        /// LstServers as written to the file: XmlSerializer can't write a list of an interface, so
        /// each source is stored as the SingleIPCamDescription of its configuration, as the
        /// IP-camera groups of servers.xml store theirs, and read back through GetVideoSource.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Server")]
        public SingleIPCamDescription[] Servers
        {
            get
            {
                // Builds a new array on every read, so changes to the returned array never reach
                // lstServers.
                return lstServers.ConvertAll(s => new SingleIPCamDescription() { CamBrand = s.CamBrand, Stream = s.Stream, Description = s.SerializeConfiguration() }).ToArray();
            }
            set
            {
                // A missing or null array becomes an empty list, so lstServers is never left null
                // by the serializer.
                lstServers = new List<SingleIPCamDescription>(value ?? new SingleIPCamDescription[0]).ConvertAll(d => d.GetVideoSource());
            }
        }
        private List<IVideoSource> lstServers = new List<IVideoSource>();
    }

    class CustomCompare : IComparer<IVideoSource>
    {
        public int Compare(IVideoSource x, IVideoSource y)
        {
            // Assumes x.Name is not null, otherwise the call throws.
            return x.Name.CompareTo(y.Name);
        }
    }
}
