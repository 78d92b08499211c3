/*
 * A modal dialog edits one group of analog servers, shown as child items under a root tree item.
 * Execute copies the incoming group into lstSetts, builds the tree, and on OK returns the edited
 * group, otherwise null. Clicking a child loads its fields into the form. Saving builds a fresh
 * SingleServerSettings and swaps it into both the list and the selected item's Tag, so the list
 * and the tree must keep pointing at the same objects. The XML types below persist all groups to
 * servers.xml and fall back to generated demo data when the default file is missing or unreadable.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ZalreVia.MultiLanguage;

namespace ZenneVik
{
    /// <summary>
    /// Interaction logic for WAddEditMultiHost.xaml
    /// </summary>
    public partial class WAddEditMultihost : Window
    {
        /// <summary>
        /// Working copy of the group being edited and the value Execute returns. Its list and each
        /// child item's Tag hold the same SingleServerSettings instances, and addCam and
        /// cmiDelete_Click find entries by that reference, since SingleServerSettings does not
        /// override Equals.
        /// </summary>
        ListServersGroup lstSetts = new ListServersGroup();

        public WAddEditMultihost(string caption)
        {
            InitializeComponent();
            lblCaption.Content = caption;
        }

        /// <summary>
        /// Acts only for a new group: it puts the localized default name into both the root header
        /// and the name box. With isNew false it does nothing.
        /// </summary>
        private void fillTV(bool isNew)
        {
            if (true == isNew)
            {
                tvRootItem.Header = MultiLanguageProvider.Instance.GetValue("MainWindow", "codeAddMHost");
                tBoxMultiHostName.Text = tvRootItem.Header as string;
            }
        }

        /// <summary>
        /// A null set starts from lstSetts' default empty list. Otherwise lstSetts gets the group's
        /// name and a new list holding the same server objects, so adding, removing or replacing
        /// entries leaves set's own list untouched. On OK the result always has IsMultiHost true;
        /// any other dialog result returns null.
        /// </summary>
        public ListServersGroup Execute(ListServersGroup set)
        {
            TreeViewItem tvi;
            string name;
            if (null == set)
            {
                fillTV(true);
            }
            else
            {
                tViewHost.Focus();

                // The chained assignment copies the group name into the root header, the name box
                // and the local in one step.
                tvRootItem.Header = tBoxMultiHostName.Text = name = set.ServerName;
                lstSetts.ServerName = name;

                lstSetts.LstServers = new List<SingleServerSettings>();
                lstSetts.LstServers.AddRange(set.LstServers);

                // Each child keeps its server object in Tag and gets the same click, Delete-key
                // and context-menu wiring that btnNewCam_Click gives to new items.
                foreach (SingleServerSettings server in set.LstServers)
                {
                    tvi = new TreeViewItem();
                    tvi.Tag = server;
                    tvi.Header = server.SrvName;
                    tvi.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(tvi_PreviewMouseLeftButtonDown);
                    tvi.PreviewKeyDown += new KeyEventHandler(tvi_PreviewKeyDown);
                    tvi.ContextMenu = TryFindResource("tViewCMenu") as ContextMenu;
                    tvRootItem.Items.Add(tvi);
                }
            }

            // ShowDialog blocks until the window closes; btnOk_Click sets DialogResult to true,
            // and a false or null result returns null.
            if (ShowDialog().GetValueOrDefault() == true)
            {
                lstSetts.IsMultiHost = true;
                // The name comes from the root header, which only btnRenameMultiHost_Click
                // updates, so text typed into the name box without pressing rename is not kept.
                lstSetts.ServerName = tvRootItem.Header as string;
                return lstSetts;
            }
            else
                return null;
        }

        /// <summary>
        /// Loads the clicked server into the form and enables it. The stored password is decrypted
        /// with the same passphrase btnSaveCam_Click encrypts with, and the 1-based CamIndex
        /// becomes a 0-based combo index, so CamIndex 1 selects the first entry.
        /// </summary>
        void tvi_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (gBoxCamera.IsEnabled == false)
                gBoxCamera.IsEnabled = true;

            SingleServerSettings single = (sender as TreeViewItem).Tag as SingleServerSettings;

            tBoxAddress.Text = single.IpAddress;
            tBoxUser.Text = single.UserName;
            pwdBox.Password = Helper.DecryptString(single.Password, "helper");
            tBoxSrvName.Text = single.SrvName;

            tBox_portAudio.Text = single.PortAudio;
            tBox_portCmds.Text = single.PortCmd;
            tBox_portData.Text = single.PortData;

            cBoxCamIndex.SelectedIndex = single.CamIndex - 1;
        }

        /// <summary>
        /// Every field except the server name and camera index must be filled; if any is empty, the
        /// error label is shown and nothing changes. A new object is built rather than editing the
        /// old one, and addCam swaps it in.
        /// </summary>
        private void btnSaveCam_Click(object sender, RoutedEventArgs e)
        {
            if (tBoxAddress.Text == string.Empty || tBox_portAudio.Text == string.Empty || tBoxUser.Text == string.Empty || pwdBox.Password == string.Empty || tBox_portCmds.Text == string.Empty || tBox_portData.Text == string.Empty)
            {
                lblError.Visibility = Visibility.Visible;
                return;
            }

            SingleServerSettings server = new SingleServerSettings();
            server.IpAddress = tBoxAddress.Text;
            server.UserName = tBoxUser.Text;
            server.Password = Helper.EncryptString(pwdBox.Password, "helper");
            // Converts back to 1-based, so combo index 0 gives CamIndex 1 and index 2 gives 3. The
            // parse round trip only narrows the int to short.
            server.CamIndex = Int16.Parse((cBoxCamIndex.SelectedIndex + 1).ToString());
            server.PortCmd = tBox_portCmds.Text;
            server.PortAudio = tBox_portAudio.Text;
            server.PortData = tBox_portData.Text;
            // An empty name falls back to the address, so a server saved without a name is listed
            // by its IP.
            server.SrvName = tBoxSrvName.Text != string.Empty ? tBoxSrvName.Text : tBoxAddress.Text;

            addCam(server);
        }

        void AddEditServer_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        /// <summary>
        /// Hides the error, empties the text and password fields, and resets the camera index and
        /// the three ports to the same defaults SingleServerSettings starts with. Other handlers
        /// call it with null arguments, which it never reads.
        /// </summary>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            lblError.Visibility = Visibility.Hidden;

            tBoxSrvName.Text = tBoxAddress.Text = tBoxUser.Text = pwdBox.Password = string.Empty;

            cBoxCamIndex.SelectedIndex = 0;
            tBox_portAudio.Text = "6550";
            tBox_portCmds.Text = "4550";
            tBox_portData.Text = "5550";
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// Expects a child item to be selected whose Tag is a server already in lstSetts. The old
        /// object is replaced at its index in the list and in the item's Tag and header. The form
        /// is then cleared and disabled, and the root is selected.
        /// </summary>
        private void addCam(SingleServerSettings server)
        {
            TreeViewItem tvi = tViewHost.SelectedItem as TreeViewItem;
            SingleServerSettings oldSettings = tvi.Tag as SingleServerSettings;
            lstSetts.LstServers[lstSetts.LstServers.IndexOf(oldSettings)] = server;
            tvi.Tag = server;
            tvi.Header = server.SrvName;

            // Reuses the root's click handler to disable the camera box and reset the fields; the
            // handler never reads e, so null is passed.
            tvRootItem_PreviewMouseLeftButtonDown(this, null);
            tvRootItem.IsSelected = true;           
        }

        /// <summary>
        /// Adds at most 36 servers to a group. The new entry is named with a localized prefix and
        /// the current count, so with 2 entries it is named prefix plus " 2" and its item is named
        /// tvi3. It copies the last entry's address, user name and encrypted password.
        /// </summary>
        private void btnNewCam_Click(object sender, RoutedEventArgs e)
        {
            if (36 == lstSetts.LstServers.Count)
                return;

            tBoxSrvName.Text = MultiLanguageProvider.Instance.GetValue("WAddEditMultihost", "btnnewCam") + " " + lstSetts.LstServers.Count.ToString();

            string userName            = string.Empty;
            string userPassword        = string.Empty;
            string storedPassword      = string.Empty;
            string ipAddress           = string.Empty;           

            // The password stays encrypted in the new entry and is decrypted only for the password
            // box.
            if (0 < lstSetts.LstServers.Count)
            {
                ipAddress = lstSetts.LstServers[lstSetts.LstServers.Count - 1].IpAddress;
                userName = lstSetts.LstServers[lstSetts.LstServers.Count - 1].UserName;
                userPassword = lstSetts.LstServers[lstSetts.LstServers.Count - 1].Password;
                storedPassword = userPassword;
                userPassword = Helper.DecryptString(userPassword, "helper");
            }

            TreeViewItem tvi = new TreeViewItem();
            // Ports and CamIndex are not set here, so the entry keeps the class defaults until the
            // user saves it.
            lstSetts.LstServers.Add(new SingleServerSettings() { SrvName = tBoxSrvName.Text, UserName = userName, Password = storedPassword, IpAddress = ipAddress});
            tvi.Name = "tvi" + lstSetts.LstServers.Count.ToString();
            tvi.Header = tBoxSrvName.Text;
            tvi.Tag = lstSetts.LstServers[lstSetts.LstServers.Count - 1];
            tvi.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(tvi_PreviewMouseLeftButtonDown);
            tvi.PreviewKeyDown += new KeyEventHandler(tvi_PreviewKeyDown);
            tvi.ContextMenu = TryFindResource("tViewCMenu") as ContextMenu;
            tvRootItem.Items.Add(tvi);
            tvi.IsSelected = true;

            // This also empties tBoxSrvName, so the generated name survives only in the list entry
            // and the item header. Saving without retyping a name then names the entry after its
            // address.
            btnClear_Click(this, null);

            // prepare fields 
            tBoxAddress.Text = ipAddress;
            tBoxUser.Text = userName;
            pwdBox.Password = userPassword;

            gBoxCamera.IsEnabled = true;
        }

        /// <summary>
        /// The Delete key on an item goes to the same handler as the context menu.
        /// </summary>
        void tvi_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Key.Delete == e.Key)
            {
                cmiDelete_Click(this, null);
            }
        }

        /// <summary>
        /// Removes the selected item's server from lstSetts and the item from its parent. The
        /// root's parent is the TreeView, not a TreeViewItem, so the root is never removed. With
        /// nothing selected, the cast yields null and the exception it causes is swallowed.
        /// </summary>
        private void cmiDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                lstSetts.LstServers.Remove((tViewHost.SelectedItem as TreeViewItem).Tag as SingleServerSettings);
                TreeViewItem parentItem = (tViewHost.SelectedItem as TreeViewItem).Parent as TreeViewItem;
                if (null != parentItem)
                    parentItem.Items.Remove(tViewHost.SelectedItem);
            }
            catch { }
        }

        /// <summary>
        /// Only the root header changes here; Execute reads the group name from it when the dialog
        /// closes with OK.
        /// </summary>
        private void btnRenameMultiHost_Click(object sender, RoutedEventArgs e)
        {
            tvRootItem.Header = tBoxMultiHostName.Text;
        }       

        /// <summary>
        /// Clicking the root disables the camera box and clears the form, because the root has no
        /// server to edit.
        /// </summary>
        private void tvRootItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            gBoxCamera.IsEnabled = false;
            btnClear_Click(this, null);
        }

        /// <summary>
        /// Selected bubbles up from child items, so OriginalSource is compared with sender to react
        /// only when the root itself becomes selected.
        /// </summary>
        private void tvRootItem_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewItem treeItem = e.OriginalSource as TreeViewItem;

            if (null != treeItem)
            {
                if (treeItem == sender)
                {
                    btnClear_Click(this, null);
                    gBoxCamera.IsEnabled = false;
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

        }
    }
    #region xml serialization
    /// <summary>
    /// Root of the settings file: analog groups are written as ServerGroup elements and IP camera
    /// groups as IPCamsGroup elements. The path and the two selection indices are marked XmlIgnore
    /// and are never saved.
    /// </summary>
    [Serializable()]
    public class HostsSettings
    {
        [System.Xml.Serialization.XmlElement("ServerGroup")]
        public System.Collections.Generic.List<ListServersGroup> LstServersGroup;

        [System.Xml.Serialization.XmlElement("IPCamsGroup")]
        public System.Collections.Generic.List<ListIPServersGroup> LstIPCamsGroup;

        /// <summary>
        /// Fixed location: servers.xml in an application subfolder of the common application data
        /// folder. The empty private setter makes the property read-only in practice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public static string FPath
        {
            get
            {
                return System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), @"ZalreVia\ZenneVik"), fName);
            }
            private set { }
        }

        private string fPath = string.Empty;

        private int selectedServerGroup = 0;

        [System.Xml.Serialization.XmlIgnore()]
        public int SelectedServerGroup
        {
            get { return selectedServerGroup; }
            set { selectedServerGroup = value; }
        }

        private int selectedServer = 0;

        [System.Xml.Serialization.XmlIgnore()]
        public int SelectedServer
        {
            get { return selectedServer; }
            set { selectedServer = value; }
        }

        public HostsSettings() { }

        private static readonly string fName = "servers.xml";

        public bool Serialize()
        {
            return Serialize(FPath);
        }

        /// <summary>
        /// Sorts every server group by name, creates the folder if needed, then writes the whole
        /// object as XML. Returns true only when writing completes; any exception is traced and
        /// gives false. A null LstServersGroup throws in the sort loop, so nothing is written.
        /// </summary>
        public bool Serialize(string FileName)
        {
            bool bRet = false;

            try
            {
                System.Console.WriteLine("start at " + DateTime.Now);
                foreach (ListServersGroup item in LstServersGroup)
                {
                    item.SortGroup();
                }                                              
                System.Console.WriteLine("end at " + DateTime.Now);

                // Directory.Create does nothing when the folder already exists.
                new System.IO.FileInfo(FileName).Directory.Create();
                System.IO.StreamWriter mStreamWriter = new System.IO.StreamWriter(FileName);
                System.Xml.Serialization.XmlSerializer mXmlSerializer = null;
                using (mStreamWriter)
                {
                    mXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(HostsSettings));
                    mXmlSerializer.Serialize(mStreamWriter, this);
                    mStreamWriter.Close();
                    bRet = true;
                }
            }
            catch (Exception x)
            {
                System.Diagnostics.Trace.WriteLine(x.Message);
            }
            return bRet;
        }

        public static HostsSettings DeSerialize()
        {
            return DeSerialize(FPath);
        }

        /// <summary>
        /// Reads settings from FileName. For the default path only, a missing or unreadable file is
        /// replaced with demo settings, which are also saved back to that path. For any other path,
        /// the same cases return null.
        /// </summary>
        public static HostsSettings DeSerialize(string FileName)
        {
            HostsSettings settings = null;
            bool createDemo = false;
           
            if (System.IO.File.Exists(FileName))
            {
                try
                {
                    System.Xml.Serialization.XmlSerializer mXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(HostsSettings));
                    using (System.Xml.XmlTextReader mStreamReader = new System.Xml.XmlTextReader(FileName))
                    {
                        // Prohibiting DTDs and clearing the resolver stops the reader from
                        // processing document type definitions or fetching external resources.
                        mStreamReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                        mStreamReader.XmlResolver = null;
                        settings = (HostsSettings)mXmlSerializer.Deserialize(mStreamReader);
                        mStreamReader.Close();
                    }
                }
                catch (Exception x)
                {
                    System.Diagnostics.Trace.WriteLine(x.Message);

                    // string.Equals compares ordinally, so the default path written in another
                    // letter case or form does not count as the default.
                    if (string.Equals(FileName, FPath)) createDemo = true;
                }
            }
            else
            {
                if (string.Equals(FileName, FPath)) createDemo = true;
            }

            if (createDemo)
            {
                settings = createDemoServer();
                settings.Serialize(FileName);
            }

            return settings;
        }

        /// <summary>
        /// Builds sample data: one analog group with a single server, and one IP group with four
        /// MJPEG camera entries. Each camera entry stores the decoder's brand, its stream, and its
        /// serialized configuration.
        /// </summary>
        static private HostsSettings createDemoServer()
        {
            HostsSettings set = new HostsSettings();
            set.LstServersGroup = new System.Collections.Generic.List<ListServersGroup>();
            ListServersGroup serversGroup = new ListServersGroup();
            serversGroup.ServerName = "Analog";
            serversGroup.IsMultiHost = false;

            SingleServerSettings server = new SingleServerSettings();
            server.IpAddress = "203.0.113.10";
            server.UserName = "testuser";
            server.Password = "ENCRYPTED_PASSWORD_PLACEHOLDER";
            server.SrvName = "Ruse";
            serversGroup.LstServers.Add(server);

            set.LstServersGroup.Add(serversGroup);

            ListIPServersGroup ipCamsGroup = new ListIPServersGroup();
            ipCamsGroup.ServerName = "IP";
            ipCamsGroup.LstIPServer = new System.Collections.Generic.List<SingleIPCamDescription>();

            set.LstIPCamsGroup = new System.Collections.Generic.List<ListIPServersGroup>();
            IPCam.MJPEG.MjpegDecoder decoder = new IPCam.MJPEG.MjpegDecoder();

            decoder.Name = "Burgas";
            decoder.Address = "203.0.113.11";
            decoder.CamBrand = CameraBrand.AXIS;
            SingleIPCamDescription description = new SingleIPCamDescription();
            description.CamBrand = decoder.CamBrand;
            description.Stream = decoder.Stream;
            description.Description = decoder.SerializeConfiguration();
            ipCamsGroup.LstIPServer.Add(description);

            decoder = new IPCam.MJPEG.MjpegDecoder();
            decoder.Name = "Sofia";
            decoder.Address = "camera2.example";
            decoder.CamBrand = CameraBrand.AXIS;
            description = new SingleIPCamDescription();
            description.CamBrand = decoder.CamBrand;
            description.Stream = decoder.Stream;
            description.Description = decoder.SerializeConfiguration();
            ipCamsGroup.LstIPServer.Add(description);

            decoder = new IPCam.MJPEG.MjpegDecoder();
            decoder.Name = "Pleven";
            decoder.Address = "203.0.113.12";
            decoder.CamBrand = CameraBrand.AXIS;
            description = new SingleIPCamDescription();
            description.CamBrand = decoder.CamBrand;
            description.Stream = decoder.Stream;
            description.Description = decoder.SerializeConfiguration();
            ipCamsGroup.LstIPServer.Add(description);

            decoder = new IPCam.MJPEG.MjpegDecoder();
            decoder.Name = "Ruse";
            decoder.Address = "203.0.113.13";
            decoder.CamBrand = CameraBrand.AXIS;
            description = new SingleIPCamDescription();
            description.CamBrand = decoder.CamBrand;
            description.Stream = decoder.Stream;
            description.Description = decoder.SerializeConfiguration();
            ipCamsGroup.LstIPServer.Add(description);

            set.LstIPCamsGroup.Add(ipCamsGroup);
            return set;
        }
    }

    /// <summary>
    /// A named list of analog servers. ServerName and IsMultiHost are written as XML attributes and
    /// each server as a Server element.
    /// </summary>
    [Serializable()]
    public class ListServersGroup
    {
        private string serverName = "Група";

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

        CustomCompare mytestCompare = new CustomCompare();

        /// <summary>
        /// Sorts the list in place with CustomCompare and always returns true. Serialize calls it
        /// on every group before writing, so saved files list servers in name order.
        /// </summary>
        public bool SortGroup()
        {
            lstServers.Sort(mytestCompare);
            return true;
        }

        private System.Collections.Generic.List<SingleServerSettings> lstServers = new System.Collections.Generic.List<SingleServerSettings>();

        [System.Xml.Serialization.XmlElement("Server")]
        public System.Collections.Generic.List<SingleServerSettings> LstServers
        {
            get { return lstServers; }
            set { lstServers = value; }
        }
    }

    [Serializable()]
    public class ListIPServersGroup
    {
        private string serverName = "Група";

        [System.Xml.Serialization.XmlAttribute()]
        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        private System.Collections.Generic.List<SingleIPCamDescription> lstIPServer = new System.Collections.Generic.List<SingleIPCamDescription>();

        [System.Xml.Serialization.XmlElement("IPServer")]
        public System.Collections.Generic.List<SingleIPCamDescription> LstIPServer
        {
            get { return lstIPServer; }
            set { lstIPServer = value; }
        }
    }

    /// <summary>
    /// Provides a custom sort "on the fly"
    /// </summary>
    class CustomCompare : System.Collections.Generic.IComparer<SingleServerSettings>
    {
        /// <summary>
        /// string.CompareTo is culture-sensitive; a null SrvName on x throws, while a null on y
        /// sorts first.
        /// </summary>
        public int Compare(SingleServerSettings x, SingleServerSettings y)
        {
            // Alphabetical sort.
            return x.SrvName.CompareTo(y.SrvName);
        }
    }

    /// <summary>
    /// One analog server entry. The three ports are strings whose defaults match those
    /// btnClear_Click restores, and Password holds the encrypted form.
    /// </summary>
    [Serializable()]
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
        /// CamIndex is 1-based. As a public field it is written to XML just like the properties.
        /// </summary>
        public short CamIndex = 1;
    }
    #endregion
}
