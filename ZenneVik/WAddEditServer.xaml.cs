/*
 * Runs a modal dialog that edits an existing host from the hosts tree or adds a new one, and
 * returns what was entered. Execute fills the form from the host's stored settings in edit mode;
 * in add mode it loads the selectable group names from HostsSettings; in both cases it then shows
 * the dialog. The selection handlers show the panel for the chosen host kind (index 1 is an analog
 * server, index 0 an IP camera) and for the IP stream type, and they feed the matching group list
 * into cboxGroups. btnOk_Click checks the address and group before closing. After an OK close,
 * Execute reads the controls back into an AddEditServerResult; on cancel it returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using ZenneVik.UCTviewHosts;
using ZalreVia.MultiLanguage;
using ZenneVik.IPCam.MJPEG;
using ZenneVik.IPCam.GeoVision;


namespace ZenneVik
{
    /// <summary>
    /// Result of the dialog: the target group name and the host settings, which Execute sets to a
    /// SingleServerSettings for an analog server or a SingleIPCamDescription for an IP camera.
    /// </summary>
    public class AddEditServerResult
    {
        #region Field Region

        string groupName;
        object sSSettings;
        #endregion

        #region Property Region

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        public object SSSettings
        {
            get { return sSSettings; }
            set { sSSettings = value; }
        }

        #endregion
    }

    /// <summary>
    /// Interaction logic for WAddEditServer.xaml
    /// </summary>
    public partial class WAddEditServer : Window
    {
        #region Fields Area

        CameraTypeStreaming streamType;
        /// <summary>
        /// Names of server groups that are not multi-host; Execute fills this only in add mode, and
        /// it is offered when the analog server kind is chosen.
        /// </summary>
        List<string> lstAnalogGNames;
        /// <summary>
        /// Names of all IP camera groups, offered for the IP camera kind; filled only in add mode.
        /// </summary>
        List<string> lstIPGNames;

        /// <summary>
        /// Set by Execute before it changes any combo selection, so cboxStream_SelectionChanged can
        /// tell setup in edit mode from a user choice.
        /// </summary>
        bool isEditMode = false;
        #endregion

        #region Constructors Area

        public WAddEditServer(string caption)
        {
            InitializeComponent();

            lblCaption.Content = caption;
        }


        #endregion

        #region Method Area

        /// <summary>
        /// Passing a host edits it and passing null adds a new one; hSett is read only in add mode.
        /// Returns null when the dialog is cancelled.
        /// </summary>
        public AddEditServerResult Execute(HostTreeItem set, HostsSettings hSett)
        {
            if (null != set)
            {
                isEditMode = true;
                // In edit mode the group cannot change: the host's parent must be a GroupTreeItem,
                // and its name becomes the only, disabled choice. These Items are added directly,
                // so ItemsSource must not be assigned afterwards, because WPF throws when Items is
                // non-empty.
                cboxGroups.Items.Add(((set.Parent as GroupTreeItem).Name));
                cboxGroups.SelectedIndex = 0;
                cboxGroups.IsEnabled = false;

                // Analog server: the stream combo goes to index 1, and the stored password is
                // decrypted with the same key EncryptString uses when saving.
                if (null != (set.HostType as SingleServerSettings))
                {
                    gboxAnalogExtras.Visibility = Visibility.Visible;
                    streamType = CameraTypeStreaming.GeoVision;
                    cboxStream.SelectedIndex = 1;

                    SingleServerSettings s = set.HostType as SingleServerSettings;
                    tBoxAddress.Text = s.IpAddress;
                    tBoxUser.Text = s.UserName;
                    pwdBox.Password = Helper.DecryptString(s.Password, "PLACEHOLDER_KEY");
                    tBoxSrvName.Text = s.SrvName;

                    tBox_portAudio.Text = s.PortAudio;
                    tBox_portCmds.Text = s.PortCmd;
                    tBox_portData.Text = s.PortData;
                }
                else if (null != (set.HostType as SingleIPCamDescription))
                {
                    SingleIPCamDescription s = set.HostType as SingleIPCamDescription;

                    gboxMjpegExtras.Visibility = stackStream.Visibility = Visibility.Visible;

                    // IP camera: the stream combo goes to index 0. The IP stream combo index
                    // equals the StreamType value, and the same value picks the decoder below.
                    streamType = CameraTypeStreaming.MultiHost;
                    cboxStream.SelectedIndex = 0;
                    cboxIPStream.SelectedIndex = (int)s.Stream;

                    switch (s.Stream)
                    {
                        case StreamType.MJPEG:
                            gboxMjpegExtras.Visibility = Visibility.Visible;

                            MjpegDecoder sMjpegDecoder = new MjpegDecoder();
                            // The decoder reads its fields back from the stored description, the
                            // reverse of SerializeConfiguration on save.
                            sMjpegDecoder.DeSerializeConfiguration(s);

                            tBoxUser.Text = sMjpegDecoder.UserName;
                            pwdBox.Password = sMjpegDecoder.Password;
                            tBoxSrvName.Text = sMjpegDecoder.Name;
                            tBoxPort.Text = sMjpegDecoder.Port.ToString();
                            // Setting the brand runs cBox_Manifacturer_SelectionChanged, which
                            // rebuilds the model list and selects 0, so the stored model index
                            // must be applied after this line.
                            cBox_Manifacturer.SelectedIndex = (int)sMjpegDecoder.CamBrand;
                            // Known brands show the address the decoder derives through
                            // GetHostAddress; OTHER shows the raw stored address.
                            if (sMjpegDecoder.CamBrand != CameraBrand.OTHER)
                            {
                                tBoxAddress.Text = sMjpegDecoder.GetHostAddress();
                            }
                            else
                            {
                                tBoxAddress.Text = sMjpegDecoder.Address;
                            }
                            cBox_Model.SelectedIndex = sMjpegDecoder.CamModel;
                            // Channels are stored from 1 and shown from index 0, so channel 3
                            // selects index 2; a null channel leaves no selection (-1).
                            cBox_Channel.SelectedIndex = (sMjpegDecoder.Channel - 1) ?? -1;
                            tBox_Height.Text = sMjpegDecoder.Height?.ToString() ?? string.Empty;
                            tBox_Width.Text = sMjpegDecoder.Width?.ToString() ?? string.Empty;
                            break;

                        case StreamType.GeoVision:
                            gboxAnalogExtras.Visibility = Visibility.Visible;

                            GeoVisionDecoder gVisionDecoder = new GeoVisionDecoder();
                            gVisionDecoder.DeSerializeConfiguration(s);

                            tBoxAddress.Text = gVisionDecoder.Address;
                            tBoxUser.Text = gVisionDecoder.UserName;
                            pwdBox.Password = gVisionDecoder.Password;
                            tBoxSrvName.Text = gVisionDecoder.Name;
                            // The camera index is stored from 1, so camera 4 is shown at position
                            // 3.
                            cBox_CamIndex.SelectedIndex = gVisionDecoder.CamIndex - 1;
                            tBox_portCmds.Text = gVisionDecoder.PortCmd.ToString();
                            tBox_portData.Text = gVisionDecoder.PortData.ToString();
                            tBox_portAudio.Text = gVisionDecoder.PortAudio.ToString();
                            break;
                    }
                }

                // Edit mode never lets the kind of host change.
                cboxStream.IsEnabled = false;
            }
            else
            {
                isEditMode = false;
                // OK stays disabled until a host kind is chosen in cboxStream.
                btnOk.IsEnabled = false;
                IEnumerable<string> result = hSett.LstServersGroup.Where(c => c.IsMultiHost == false).Select(c => c.ServerName);
                lstAnalogGNames = result.ToList<string>();

                result = hSett.LstIPCamsGroup.Select(c => c.ServerName);
                lstIPGNames = result.ToList<string>();

                tBoxAddress.Focus();
            }
            // ShowDialog yields true only when btnOk_Click set DialogResult; any other close gives
            // false or null, and both count as cancel.
            if (ShowDialog().GetValueOrDefault())
            {
                AddEditServerResult retVal = new AddEditServerResult();
                // btnOk_Click has already rejected a missing group, so a selected value exists
                // here.
                retVal.GroupName = cboxGroups.SelectedValue.ToString();


                // Uses the same index mapping as the handlers: 1 builds analog server settings,
                // and 0 builds an IP camera description chosen by the IP stream combo.
                switch (cboxStream.SelectedIndex)
                {
                    case 1:
                        SingleServerSettings sServerSet = new SingleServerSettings();
                        sServerSet.IpAddress = tBoxAddress.Text;
                        sServerSet.UserName = tBoxUser.Text;
                        // Only the analog server password is encrypted here; the decoders below
                        // receive the typed password and store it through their own serialization.
                        sServerSet.Password = Helper.EncryptString(pwdBox.Password, "PLACEHOLDER_KEY");
                        sServerSet.PortCmd = tBox_portCmds.Text;
                        sServerSet.PortAudio = tBox_portAudio.Text;
                        sServerSet.PortData = tBox_portData.Text;
                        // An empty server name falls back to the address text.
                        sServerSet.SrvName = tBoxSrvName.Text != string.Empty ? tBoxSrvName.Text : tBoxAddress.Text;
                        retVal.SSSettings = sServerSet;
                        break;
                    case 0:
                        if (cboxIPStream.SelectedIndex == (int)StreamType.MJPEG)
                        {
                            MjpegDecoder s = new MjpegDecoder();
                            s.Name = tBoxSrvName.Text != string.Empty ? tBoxSrvName.Text : tBoxAddress.Text;
                            s.UserName = tBoxUser.Text;
                            s.Password = pwdBox.Password;

                            // Reverses the load mapping: index 2 gives channel 3, and no selection
                            // gives 0.
                            s.Channel = cBox_Channel.SelectedIndex + 1;

                            s.Address = tBoxAddress.Text;
                            // Text that does not parse throws and skips the rest of this block, so
                            // later fields keep the decoder's defaults. Width and Height are set
                            // together, and only when a width is typed.
                            try
                            {
                                s.Port = int.Parse(tBoxPort.Text);

                                if (!string.IsNullOrEmpty(tBox_Width.Text))
                                {
                                    s.Width = int.Parse(tBox_Width.Text);
                                    s.Height = int.Parse(tBox_Height.Text);
                                }
                            }
                            catch { }

                            s.CamBrand = (CameraBrand)cBox_Manifacturer.SelectedIndex;
                            s.CamModel = cBox_Model.SelectedIndex;
                            SingleIPCamDescription ipCam = new SingleIPCamDescription();
                            ipCam.CamBrand = s.CamBrand;
                            // The description records the decoder's own brand and stream plus its
                            // serialized configuration, which Execute hands to
                            // DeSerializeConfiguration when the host is edited.
                            ipCam.Stream = s.Stream;
                            ipCam.Description = s.SerializeConfiguration();
                            retVal.SSSettings = ipCam;
                        }
                        else if (cboxIPStream.SelectedIndex == (int)StreamType.GeoVision)
                        {
                            GeoVisionDecoder gd = new GeoVisionDecoder();
                            gd.Name = tBoxSrvName.Text != string.Empty ? tBoxSrvName.Text : tBoxAddress.Text;
                            gd.UserName = tBoxUser.Text;
                            gd.Password = pwdBox.Password;

                            gd.Address = tBoxAddress.Text;
                            // Position 0 becomes camera 1, mirroring the load mapping.
                            gd.CamIndex = cBox_CamIndex.SelectedIndex + 1;
                            // Ports are parsed in order; the first one that fails stops the rest,
                            // which keep the decoder's defaults.
                            try
                            {
                                gd.PortCmd = int.Parse(tBox_portCmds.Text);
                                gd.PortData = int.Parse(tBox_portData.Text);
                                gd.PortAudio = int.Parse(tBox_portAudio.Text);
                            }
                            catch { }

                            SingleIPCamDescription ipCam = new SingleIPCamDescription();
                            ipCam.CamBrand = gd.CamBrand;
                            ipCam.Stream = gd.Stream;
                            ipCam.Description = gd.SerializeConfiguration();
                            retVal.SSSettings = ipCam;
                        }
                        break;
                }
                return retVal;
            }
            else
                return null;
        }
        #endregion

        #region Event Area

        /// <summary>
        /// Lets the borderless window be dragged while the left button is pressed on any part that
        /// raises this event.
        /// </summary>
        private void AddEditServer_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        /// <summary>
        /// The address is checked before the group, so only the first problem is shown. Setting
        /// DialogResult closes the window and makes ShowDialog in Execute return true.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            if (tBoxAddress.Text == string.Empty)
            {
                lblError.Content = MultiLanguageProvider.Instance.GetValue("WAddEditServer", "lblErr");
                lblError.Visibility = Visibility.Visible;
            }
            else if (cboxGroups.SelectedIndex == -1)
            {
                lblError.Content = MultiLanguageProvider.Instance.GetValue("WAddEditServer", "codeErrGroupNA");
                lblError.Visibility = Visibility.Visible;
            }
            else
                DialogResult = true;
        }

        /// <summary>
        /// User choice of host kind: first resets OK, the groups and the error. Index 1 (analog)
        /// then enables OK with the analog group list; index 0 (IP camera) shows the IP stream
        /// combo and waits for a stream type before enabling OK.
        /// </summary>
        private void cboxStream_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // In edit mode Execute set this selection itself and filled cboxGroups through Items,
            // which assigning ItemsSource here would conflict with.
            if (isEditMode)
                return;

            btnOk.IsEnabled = cboxGroups.IsEnabled = false;
            cboxGroups.ItemsSource = null;
            lblError.Visibility = stackStream.Visibility = Visibility.Hidden;

            if (cboxStream.SelectedIndex == -1)
                return;

            gboxAnalogExtras.Visibility = gboxMjpegExtras.Visibility = Visibility.Hidden;

            switch (cboxStream.SelectedIndex)
            {
                case 1:
                    stackCamIndex.Visibility = Visibility.Hidden;

                    gboxAnalogExtras.Visibility = Visibility.Visible;
                    btnOk.IsEnabled = true;
                    cboxGroups.ItemsSource = lstAnalogGNames;
                    cboxGroups.IsEnabled = true;
                    break;
                case 0:
                    stackStream.Visibility = Visibility.Visible;
                    // Clearing the IP stream selection forces a fresh choice, and that choice runs
                    // cboxIPStream_SelectionChanged, which enables OK.
                    cboxIPStream.SelectedIndex = -1;
                    cboxGroups.ItemsSource = lstIPGNames;
                    cboxGroups.IsEnabled = true;
                    break;
            }

            // Preselects the first group so OK has a group to return; an empty list leaves no
            // selection, and btnOk_Click then reports it.
            if (cboxGroups.Items.Count > 0)
                cboxGroups.SelectedIndex = 0;

        }

        #endregion

        /// <summary>
        /// Shows the field panel for the chosen IP stream type, indexed by StreamType. MJPEG shows
        /// its extras; GeoVision reuses the analog port panel plus the camera index. Any other type
        /// disables OK and shows a not-yet-available message.
        /// </summary>
        private void cboxIPStream_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            gboxMjpegExtras.Visibility = stackCamIndex.Visibility = gboxAnalogExtras.Visibility = lblError.Visibility = Visibility.Hidden;

            if (cboxIPStream.SelectedIndex == -1)
            {
                gboxMjpegExtras.Visibility = Visibility.Hidden;
                return;
            }

            switch (cboxIPStream.SelectedIndex)
            {
                case (int)StreamType.MJPEG:
                    gboxMjpegExtras.Visibility = Visibility.Visible;
                    cboxGroups.ItemsSource = lstIPGNames;
                    btnOk.IsEnabled = true;
                    break;
                case (int)StreamType.GeoVision:
                    gboxAnalogExtras.Visibility = Visibility.Visible;
                    stackCamIndex.Visibility = Visibility.Visible;
                    cboxGroups.ItemsSource = lstIPGNames;
                    btnOk.IsEnabled = true;
                    break;
                default:
                    btnOk.IsEnabled = false;
                    gboxMjpegExtras.Visibility = Visibility.Hidden;
                    lblError.Content = MultiLanguageProvider.Instance.GetValue("WAddEditServer", "lblErrDeveloping");
                    lblError.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the model list for the chosen brand from that brand's series enum.
        /// </summary>
        private void cBox_Manifacturer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // ItemsSource is cleared before Items.Clear because WPF forbids changing Items while
            // an ItemsSource is set.
            cBox_Model.ItemsSource = null;
            cBox_Model.Items.Clear();
            cBox_Channel.IsEnabled = false;
            stackMjpegFields.IsEnabled = true;

            if ((sender as ComboBox).SelectedIndex == -1)
                return;

            switch ((sender as ComboBox).SelectedIndex)
            {
                case (int)CameraBrand.AXIS: cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesAxis)); break;
                case (int)CameraBrand.EDIMAX: cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesEdimax)); break;
                // Only Vivotek enables the channel choice.
                case (int)CameraBrand.VIVOTEK:
                    cBox_Channel.IsEnabled = true;
                    cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesVivotek));
                    cBox_Model.SelectedIndex = 0;
                    break;
                case (int)CameraBrand.AVTECH: cBox_Model.ItemsSource = Enum.GetValues(typeof(MjpegSeriesAVTECH)); break;
                // OTHER gets a single placeholder model and disables the MJPEG field stack.
                case (int)CameraBrand.OTHER:
                    cBox_Model.Items.Clear();
                    cBox_Model.Items.Add("----");
                    stackMjpegFields.IsEnabled = false;
                    break;
            }

            // Every brand starts at its first model; in edit mode Execute overrides this
            // afterwards.
            cBox_Model.SelectedIndex = 0;
        }
    }
}
