/*
 * Runs a modal dialog that edits a group of IP cameras, shown as children of a tree root. Execute
 * loads the group's camera descriptions into tree items, each tagged with its description, then
 * blocks in ShowDialog and returns the same list object it edited. Clicking a camera item fills
 * the form by deserializing its description through an MJPEG or GeoVision decoder. Saving builds a
 * fresh decoder from the form and serializes it into a new description, which addCam swaps into
 * both the list and the selected item. The stream and manufacturer combo boxes decide which field
 * groups and options are shown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.ComponentModel;
using ZalreVia.MultiLanguage;
using ZenneVik.IPCam;
using ZenneVik.IPCam.MJPEG;
using ZenneVik.IPCam.GeoVision;

namespace ZenneVik {
    /// <summary>
    /// Interaction logic for WEditGroup.xaml
    /// </summary>
    public partial class WEditGroup : Window {
        /// <summary>
        /// Starts as an empty group so that a new group has a list to fill. When an existing group
        /// is edited, Execute replaces it with that group's own list, so edits change the caller's
        /// object directly.
        /// </summary>
        private ListIPServersGroup lstSetts=new ListIPServersGroup();
        private HostsSettings hsett;
        private bool isEditMode = false;
        /// <summary>
        /// The caption is shown in the window's label; the group data itself is loaded only by
        /// Execute.
        /// </summary>
        public WEditGroup(string caption) {         
            InitializeComponent();            
            lblCaption.Content = caption;
        }

        private void fillTV(bool isNew) {            
            if (isNew) {

            }
        }

        /// <summary>
        /// A null item means a new group: the tree stays empty and the empty list is returned.
        /// Otherwise the root shows the group name, and each camera becomes a child item tagged
        /// with its description and wired for click, the Delete key and the context menu. The list
        /// is returned after the dialog closes, whether or not OK was pressed.
        /// </summary>
        public ListIPServersGroup Execute(UCTviewHosts.GroupTreeItem set) {
            if (null == set) {
                fillTV(true);
            }
            else {
                lstSetts = set.GroupType as ListIPServersGroup;
                tViewHost.Focus();
                tvRootItem.Header = tBoxMultiHostName.Text = set.Name;
                foreach (SingleIPCamDescription server in lstSetts.LstIPServer) {
                    TreeViewItem tvi = new TreeViewItem();
                    tvi.Margin = new System.Windows.Thickness(-10, 0, 0, 0);
                    tvi.Tag = server;
                    tvi.Header = server.GetCamName();
                    tvi.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(tvi_PreviewMouseLeftButtonDown);
                    tvi.PreviewKeyDown +=new KeyEventHandler(tvi_PreviewKeyDown);
                    tvi.ContextMenu= this.TryFindResource("tViewCMenu") as ContextMenu;                    
                    tvRootItem.Items.Add(tvi);                             
                }
            }
            this.ShowDialog();
            return lstSetts;
        }

        private void tvi_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            if (!gBoxCamera.IsEnabled) gBoxCamera.IsEnabled = true;
            btnAdd.IsEnabled = true;  //if you select a server ready for edit
            lblError.Visibility = Visibility.Hidden;
            gboxAnalogExtras.Visibility = gboxMjpegExtras.Visibility = Visibility.Hidden;
            // Setting GeoVision's index first makes the next line raise SelectionChanged even when
            // the stored stream is already selected. The one exception is a stored GeoVision
            // stream, which is that index itself.
            cboxIPStream.SelectedIndex = (int)StreamType.GeoVision;
            TreeViewItem tvi = sender as TreeViewItem;           
            SingleIPCamDescription server = tvi.Tag as SingleIPCamDescription;
            cboxIPStream.SelectedIndex = (int)server.Stream;
            // The SelectionChanged raised above made one group visible. Both groups are collapsed
            // here, and only the one that matches the stored stream is shown again.
            gboxMjpegExtras.Visibility = gboxAnalogExtras.Visibility = Visibility.Collapsed;
            switch (server.Stream) {
                case StreamType.MJPEG:
                    gboxMjpegExtras.Visibility = Visibility.Visible;
                    MjpegDecoder mj = new MjpegDecoder();
                    mj.DeSerializeConfiguration(server);
                    tBoxUser.Text = mj.UserName;
                    pwdBox.Password = mj.Password;
                    tBoxSrvName.Text = mj.Name;
                    tBoxPort.Text=mj.Port.ToString();
                    // The manufacturer is set before the model because its SelectionChanged
                    // reloads the model list; set the other way round, the model index would apply
                    // to the old list.
                    cBox_Manifacturer.SelectedIndex = (int)mj.CamBrand;
                    // For known brands the form shows the host address the decoder derives; for
                    // OTHER it shows the stored address as is.
                    if (mj.CamBrand != CameraBrand.OTHER) tBoxAddress.Text = mj.GetHostAddress();
                    else tBoxAddress.Text = mj.Address;                    
                    cBox_Model.SelectedIndex = mj.CamModel;                         
                    // Channels are stored 1-based and shown 0-based: a stored channel 2 selects
                    // index 1, and a missing channel leaves nothing selected.
                    cBox_Channel.SelectedIndex = mj.Channel == null ? -1 : mj.Channel.Value - 1;
                    tBox_Height.Text = mj.Height.ToString() ?? String.Empty;
                    tBox_Width.Text = mj.Width.ToString() ?? String.Empty;
                    break;
                case StreamType.GeoVision:
                    gboxAnalogExtras.Visibility = Visibility.Visible;
                    GeoVisionDecoder gv = new GeoVisionDecoder();
                    gv.DeSerializeConfiguration(server);
                    tBoxAddress.Text = gv.Address;
                    tBoxUser.Text = gv.UserName;
                    pwdBox.Password = gv.Password;
                    tBoxSrvName.Text = gv.Name;
                    // The camera index is stored 1-based, so a stored 1 selects the first entry;
                    // saving adds the 1 back.
                    cBox_CamIndex.SelectedIndex = gv.CamIndex - 1;
                    tBox_portCmds.Text = gv.PortCmd.ToString();
                    tBox_portData.Text = gv.PortData.ToString();
                    tBox_portAudio.Text = gv.PortAudio.ToString();                  
                    break;
            }           
        }

        private void btnSaveCam_Click(object sender, RoutedEventArgs e) {
            // An empty address stops the save and shows the error label; every other field may be
            // left empty.
            if (tBoxAddress.Text == String.Empty)
            { lblError.Visibility = Visibility.Visible; return; }
            if (cboxIPStream.SelectedIndex == (int)StreamType.MJPEG) {
                MjpegDecoder mj = new MjpegDecoder();
                // A blank name falls back to the address, so every saved camera has a name to show
                // in the tree.
                mj.Name = tBoxSrvName.Text != String.Empty ? tBoxSrvName.Text : tBoxAddress.Text;
                mj.UserName = tBoxUser.Text;
                mj.Password = pwdBox.Password;
                // An unselected channel (index -1) is saved as 0.
                mj.Channel = cBox_Channel.SelectedIndex + 1; 
                mj.Address = tBoxAddress.Text;
                // A parse failure ends the block. If the port is not a number, width and height
                // are not read either; if only the height fails, the width is kept without a
                // height. Any field that is not reached keeps the new decoder's value.
                try { mj.Port = Int32.Parse(tBoxPort.Text);
                    if (!string.IsNullOrEmpty(tBox_Width.Text)) { mj.Width = Int32.Parse(tBox_Width.Text); mj.Height = Int32.Parse(tBox_Height.Text); }
                } catch {}
                // Manufacturer and model are stored as combo indexes, so the manufacturer list
                // must stay in CameraBrand order.
                mj.CamBrand = (CameraBrand)cBox_Manifacturer.SelectedIndex;
                mj.CamModel = cBox_Model.SelectedIndex;
                SingleIPCamDescription description = new SingleIPCamDescription();
                // The stored description carries the brand and the stream alongside the serialized
                // settings, and the click handler reads all three back.
                description.CamBrand = mj.CamBrand; description.Stream = mj.Stream;description.Description = mj.SerializeConfiguration();
                addCam(description);
            }
            else if (cboxIPStream.SelectedIndex == (int)StreamType.GeoVision) {
                GeoVisionDecoder gv = new GeoVisionDecoder();
                gv.Name = tBoxSrvName.Text != String.Empty ? tBoxSrvName.Text : tBoxAddress.Text;
                gv.UserName = tBoxUser.Text;
                gv.Password = pwdBox.Password;
                gv.Address = tBoxAddress.Text;
                gv.CamIndex = cBox_CamIndex.SelectedIndex + 1;
                // The three ports are parsed in order; the first one that is not a number is left
                // unchanged, and so are all the ports after it.
                try {
                    gv.PortCmd = Int32.Parse(tBox_portCmds.Text);
                    gv.PortData = Int32.Parse(tBox_portData.Text);
                    gv.PortAudio = Int32.Parse(tBox_portAudio.Text);
                } catch { }                
                SingleIPCamDescription description = new SingleIPCamDescription();
                description.CamBrand = gv.CamBrand; description.Stream = gv.Stream; description.Description = gv.SerializeConfiguration();
                addCam(description);
            }            
        }

        private void AddEditServer_MouseDown(object sender, MouseButtonEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed) DragMove();
        }
                
        /// <summary>
        /// Resets the form to a blank camera: no stream chosen, Add disabled, text fields and
        /// password emptied, and the GeoVision ports set back to 4550, 5550 and 6550. Setting the
        /// stream index to -1 also runs cboxIPStream_SelectionChanged when the index changes. Other
        /// code calls this with null arguments, which it does not read.
        /// </summary>
        private void btnClear_Click(object sender, RoutedEventArgs e) {
            gboxMjpegExtras.Visibility=gboxAnalogExtras.Visibility = Visibility.Hidden;
            btnAdd.IsEnabled = false;
            cboxIPStream.SelectedIndex = -1;
            tBoxSrvName.Text = tBoxAddress.Text = tBoxUser.Text =pwdBox.Password=string.Empty;
            tBox_portAudio.Text = "6550";
            tBox_portCmds.Text = "4550";
            tBox_portData.Text = "5550";
        }

        /// <summary>
        /// Setting DialogResult on the modal window closes it, and Execute then returns the list.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
            
        }

        /// <summary>
        /// Needs a camera item selected in the tree. The description in that item's tag is found in
        /// the list and replaced at the same position, so the camera order is kept. The item then
        /// shows the new name, and selecting the root disables and clears the form until another
        /// camera is clicked.
        /// </summary>
        private void addCam(SingleIPCamDescription description) {
            TreeViewItem tvi = tViewHost.SelectedItem as TreeViewItem;
            SingleIPCamDescription server = tvi.Tag as SingleIPCamDescription;
            lstSetts.LstIPServer[lstSetts.LstIPServer.IndexOf(server)] = description;
            tvi.Tag = description;
            tvi.Header = description.GetCamName();
            tvRootItem_PreviewMouseLeftButtonDown(this, null);
            tvRootItem.IsSelected = true;
        }

        /// <summary>
        /// Adds a placeholder camera: a GeoVision description with brand OTHER whose serialized
        /// settings hold only a generated name. That name is the localized text plus the current
        /// count, so with three cameras the fourth one ends in " 3".
        /// </summary>
        private void btnNewCam_Click(object sender, RoutedEventArgs e) {
            if (lstSetts.LstIPServer.Count == 36) { /*max 36 cams allowed per group*/ return; }
            tBoxSrvName.Text=MultiLanguageProvider.Instance.GetValue("WAddEditMultihost","btnnewCam") + " " + lstSetts.LstIPServer.Count;
            string oldAddress = string.Empty;
            string oldUser=string.Empty;
            string oldPwd=string.Empty;
            int oldCboxStreamIndex= -1;
            // Address, login, password and stream choice are carried over only when the group
            // already has cameras, so each new camera starts with the last values in the form.
            if (lstSetts.LstIPServer.Count > 0) {
                oldAddress = tBoxAddress.Text;
                oldUser = tBoxUser.Text;
                oldPwd = pwdBox.Password;
                oldCboxStreamIndex = cboxIPStream.SelectedIndex;
            }
            TreeViewItem tvi = new TreeViewItem();
            SingleIPCamDescription description = new SingleIPCamDescription(){CamBrand=CameraBrand.OTHER,Stream=StreamType.GeoVision};
            GeoVisionDecoder gv = new GeoVisionDecoder();
            gv.Name = tBoxSrvName.Text;
            description.Description = gv.SerializeConfiguration();
            lstSetts.LstIPServer.Add(description);
            // The count is read after the add, so the first camera's item is named tvi1.
            tvi.Name = "tvi" + lstSetts.LstIPServer.Count;
            tvi.Margin = new System.Windows.Thickness(-10, 0, 0, 0);
            tvi.Header = tBoxSrvName.Text;
            tvi.Tag = lstSetts.LstIPServer[lstSetts.LstIPServer.Count-1];
            tvi.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(tvi_PreviewMouseLeftButtonDown);
            tvi.PreviewKeyDown += new KeyEventHandler(tvi_PreviewKeyDown);
            tvi.ContextMenu = this.TryFindResource("tViewCMenu") as ContextMenu;            
            tvRootItem.Items.Add(tvi);
            tvi.IsSelected = true;
            // The clear empties the name box after the name has already been used for the header
            // and the settings. The saved values are then put back, and restoring the stream index
            // shows that stream's fields again.
            btnClear_Click(this, null);
            cboxIPStream.SelectedIndex = oldCboxStreamIndex;
            tBoxAddress.Text=oldAddress;
            tBoxUser.Text=oldUser;pwdBox.Password=oldPwd;
            gBoxCamera.IsEnabled = true;
        }

        /// <summary>
        /// Delete on a camera item goes through the same removal as the context menu, called with
        /// null arguments.
        /// </summary>
        private void tvi_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Delete) {cmiDelete_Click(this, null);}          
        }      

        private void cmiDelete_Click(object sender, RoutedEventArgs e) {
            // The camera leaves the list before its tree item is removed. Only a camera item is
            // deleted, never the group's root. Any exception, e.g. with nothing selected, is
            // swallowed and ends the removal there.
            try {
                if (!((tViewHost.SelectedItem as TreeViewItem).Tag is SingleIPCamDescription)) return;
                lstSetts.LstIPServer.Remove((tViewHost.SelectedItem as TreeViewItem).Tag as SingleIPCamDescription);
                tViewHost.Items.Remove(tViewHost.SelectedItem);
                TreeViewItem parentTVI = (tViewHost.SelectedItem as TreeViewItem).Parent as TreeViewItem;
                if(null!=parentTVI) parentTVI.Items.Remove(tViewHost.SelectedItem);
            }
            catch { }
        }

        /// <summary>
        /// The new name goes to both the tree root and the group's ServerName, so the caller sees
        /// it in the returned list.
        /// </summary>
        private void btnRenameMultiHost_Click(object sender, RoutedEventArgs e) {
            tvRootItem.Header = tBoxMultiHostName.Text;
            lstSetts.ServerName = tBoxMultiHostName.Text;
        }

        /// <summary>
        /// Clicking the group root disables the camera form and clears it, because no camera is
        /// being edited. addCam also calls this directly with null arguments.
        /// </summary>
        private void tvRootItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            gBoxCamera.IsEnabled = false;
            btnClear_Click(this, null);
        }

        /// <summary>
        /// Any change in this combo resets the form state and clears the IP stream choice. That in
        /// turn runs cboxIPStream_SelectionChanged if a stream was chosen.
        /// </summary>
        private void cboxStream_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            btnAdd.IsEnabled = false;
            lblError.Visibility = Visibility.Hidden;            
            gboxMjpegExtras.Visibility = gboxAnalogExtras.Visibility = Visibility.Hidden;           
            cboxIPStream.SelectedIndex = -1;
        }

        /// <summary>
        /// Combo indexes match StreamType values, so index 0 is MJPEG and index 4 is GeoVision.
        /// Only those two show their field groups and enable Add; JPEG, MPEG or RTSP disable Add
        /// and show the localized error text.
        /// </summary>
        private void cboxIPStream_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            lblError.Visibility = gboxMjpegExtras.Visibility = stackCamIndex.Visibility = gboxAnalogExtras.Visibility = Visibility.Hidden;
            if (cboxIPStream.SelectedIndex == -1) {
                gboxMjpegExtras.Visibility = Visibility.Hidden;
            }
            else
                switch (cboxIPStream.SelectedIndex) {
                    case (int)StreamType.MJPEG:
                        gboxMjpegExtras.Visibility = Visibility.Visible;
                        btnAdd.IsEnabled = true;
                        break;
                    case (int)StreamType.GeoVision:
                        gboxAnalogExtras.Visibility = Visibility.Visible;
                        stackCamIndex.Visibility = Visibility.Visible;                       
                        btnAdd.IsEnabled = true;
                        break;
                    default:
                        btnAdd.IsEnabled = false;
                        gboxMjpegExtras.Visibility = Visibility.Hidden;
                        lblError.Content = MultiLanguageProvider.Instance.GetValue("WAddEditServer","lblErrDeveloping");
                        lblError.Visibility = Visibility.Visible;
                        break;
                }
        }

        /// <summary>
        /// ItemsSource is cleared before Items.Clear because WPF does not allow Items to be changed
        /// while ItemsSource is set.
        /// </summary>
        private void cBox_Manifacturer_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            cBox_Model.ItemsSource = null;
            cBox_Model.Items.Clear();
            cBox_Channel.IsEnabled = false;
            stackMjpegFields.IsEnabled = true;
            if ((sender as ComboBox).SelectedIndex != -1) {
                // The channel box is enabled only for VIVOTEK. OTHER gets a single placeholder
                // model and disables the MJPEG fields. Every brand then starts on its first model.
                switch ((sender as ComboBox).SelectedIndex) {
                    case (int)CameraBrand.AXIS:
                        cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesAxis));
                        break;
                    case (int)CameraBrand.EDIMAX:
                        cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesEdimax));
                        break;
                    case (int)CameraBrand.VIVOTEK:
                        cBox_Channel.IsEnabled = true;
                        cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesVivotek));
                        cBox_Model.SelectedIndex = 0;
                        break;
                    case (int)CameraBrand.AVTECH:
                        cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesAVTECH));
                        break;
                    case (int)CameraBrand.OTHER:
                        cBox_Model.Items.Clear();cBox_Model.Items.Add("----");
                        stackMjpegFields.IsEnabled = false;
                        break;
                }
                cBox_Model.SelectedIndex = 0;
            }           
        }

        #region UCTviewHosts Raised Events
        private void UCtviewHosts_TreeItemEdit(object sender, RoutedEventArgs e) {
        }

        private void UCtviewHosts_TreeItemDoubleClick(object sender, RoutedEventArgs e) {
        }
        #endregion      
    }
    
    /// <summary>
    /// Pairs a group name with its settings object.
    /// </summary>
    public class AddEditServersResult {
        public string GroupName { get; set; }
        public object SSSettings { get; set; }
    }
}
