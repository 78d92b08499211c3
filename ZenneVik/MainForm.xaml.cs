/*
 * Runs the main viewer window: loads the stored settings and hosts, fills the host tree and starts
 * the stream grid, the radio and the banner feed. Double-clicking a tree item builds video sources
 * from its settings and restarts the grid with them. The list lstCams is shared by reference with
 * ucStreams, so the grid always shows what this list holds. Toolbar handlers check that a camera
 * is selected before passing the action to ucStreams. Host edits go through dialogs, are saved
 * with hosts.Serialize and rebuild the tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using ZalreVia.MultiLanguage;
using ZenneVik.Classes;
using ZenneVik.IPCam;
using ZenneVik.IPCam.GeoVision;
using ZenneVik.UCTviewHosts;

namespace ZenneVik
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : Window
    {
        #region Commands
        /// <summary>
        /// Routed commands the XAML binds to; each has an Executed handler below that does the
        /// work.
        /// </summary>
        public static readonly RoutedCommand RCRpbLaunch = new RoutedCommand();
        public static readonly RoutedCommand RCNewHost = new RoutedCommand();
        public static readonly RoutedCommand RCNewMHost = new RoutedCommand();
        public static readonly RoutedCommand RCJumpWLaunch = new RoutedCommand();
        public static readonly RoutedCommand RCRadioVolumeChange = new RoutedCommand();
        #endregion

        /// <summary>
        /// Fill the grid cells that have no camera; UCStreamContainer places them by cell index.
        /// </summary>
        public static List<Border> lstLogos = new List<Border>();

        #region Variables
        ApplicationSettings appSettings;
        HostsSettings hosts;
        /// <summary>
        /// Passed to ucStreams by reference, so adding to this list is how new sources reach the
        /// grid.
        /// </summary>
        List<IVideoSource> lstCams = new List<IVideoSource>();
        RadioPlayer radio = new RadioPlayer();
        #endregion

        #region Constructor
        public MainForm()
        {
            // The language is handed to the provider before the texts of the window are read.
            appSettings = ApplicationSettings.DeSerialize();
            // The language must be set before InitializeComponent, or the XAML texts would be read
            // without it.
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), appSettings.Lang);
            InitializeComponent();

            // Starts at the current count, so a second window adds no borders beyond the 36
            // already made.
            for (int i = lstLogos.Count; i < 36; i++)
                lstLogos.Add(new Border() { Background = Brushes.Black, BorderBrush = Brushes.DimGray, BorderThickness = new Thickness(1) });

            // Runs after the logo cells exist and before the hosts load, so the panels have their
            // sizes first.
            setResolution();
            Topmost = appSettings.IsAlwaysOnTop;

            hosts = HostsSettings.DeSerialize();
            ucTreeHosts.InitItems(hosts);

            ucStreams.appSettings = appSettings;
            ucStreams.IsCamNamesShown = appSettings.IsCamNamesShown;
            ucStreams.LayoutCamsView = appSettings.Layout;
            // The grid starts with the still-empty list and no name, showing only logo cells until
            // a host is chosen.
            ucStreams.Init(lstCams, string.Empty);

            radio.CannotPlay += new RadioPlayer.CannotPlayEventHandller(radio_CannotPlay);
            radio.Volume = appSettings.RadioVolume;
            // The radio plays at start only when auto-start is set and InitAudio succeeds; a
            // failed init leaves it silent with no message.
            if (appSettings.IsRadioAutoStart && radio.InitAudio())
                radio.PlayMusic(Properties.Settings.Default.RadioStreamUrl);

            BannerWorker.Instance.OnBannerFound += new DelegateBannerURLAddress(BannerWorker_OnBannerFound);
            // The handler is attached before Start, so a banner found at once is not lost.
            BannerWorker.Instance.Start();
        }
        #endregion

        /// <summary>
        /// Every window text is looked up in the "MainWindow" section of the language provider, so
        /// a new text needs an entry there.
        /// </summary>
        private static string getText(string entry)
        {
            return MultiLanguageProvider.Instance.GetValue("MainWindow", entry);
        }

        private void setResolution()
        {
            // The stored sizes are the client area's and its panels'; the grid takes its own size
            // from ClientResCoeff and the right panel the width it leaves.
            ClientResolution res = appSettings.LstResolutions[appSettings.SelectedResolution];
            panelMain.Width = res.ClientWidth;
            panelMain.Height = res.ClientHeight;
            panelTop.Height = res.TopPanel;
            statusBar.Height = res.BottomPanel;
            ucTreeHosts.Height = res.RightPanelTviewHeight;
            foreach (FrameworkElement button in panelTop.Children)
                button.Width = button.Height = res.ButtonDims;
            // Set after the sizes so the window shrinks or grows to fit the panels just sized.
            SizeToContent = SizeToContent.WidthAndHeight;
        }

        #region Hosts
        private void ucTreeHosts_TreeItemDoubleClick(object sender, RoutedEventArgs e)
        {
            // A server or IP camera gives one tile, a group or multi-host one tile per member.
            TreeItem item = ucTreeHosts.SelectedItem;
            // Any other item, or none selected, gives a null type; no branch then matches and the
            // method returns before reading item.Name.
            object hostType = item is HostTreeItem ? (item as HostTreeItem).HostType : item is GroupTreeItem ? (item as GroupTreeItem).GroupType : null;
            List<IVideoSource> cams = new List<IVideoSource>();
            if (hostType is SingleServerSettings)
                cams.Add(createDecoder(hostType as SingleServerSettings));
            else if (hostType is ListServersGroup)
                cams.AddRange((hostType as ListServersGroup).LstServers.Select(s => createDecoder(s)));
            else if (hostType is SingleIPCamDescription)
                cams.Add((hostType as SingleIPCamDescription).GetVideoSource());
            else if (hostType is ListIPServersGroup)
                cams.AddRange((hostType as ListIPServersGroup).LstIPServer.Select(c => c.GetVideoSource()));
            // Returning here leaves the streams already playing untouched when the item has
            // nothing to show.
            if (cams.Count == 0) return;

            // Stop empties lstCams, which the container holds by reference.
            ucStreams.Stop();
            // The order matters: Stop must empty the list before the new sources are added, then
            // Init and Start run on it.
            lstCams.AddRange(cams);
            ucStreams.Init(lstCams, item.Name);
            ucStreams.Start();
        }

        /// <summary>
        /// Builds a GeoVision source from stored server settings; the password is stored encrypted
        /// and decrypted here.
        /// </summary>
        private static IVideoSource createDecoder(SingleServerSettings server)
        {
            GeoVisionDecoder decoder = new GeoVisionDecoder();
            decoder.Name = server.SrvName;
            decoder.Address = server.IpAddress;
            decoder.UserName = server.UserName;
            decoder.Password = Helper.DecryptString(server.Password, "helper");
            // int.Parse throws on a port that is not a whole number, and the exception leaves this
            // method and the double-click handler.
            decoder.PortCmd = int.Parse(server.PortCmd);
            decoder.PortData = int.Parse(server.PortData);
            decoder.PortAudio = int.Parse(server.PortAudio);
            decoder.CamIndex = server.CamIndex;
            return decoder;
        }

        private void ucTreeHosts_TreeItemDisconnect(object sender, RoutedEventArgs e)
        {
            ucStreams.Stop();
        }

        private void ucTreeHosts_TreeItemEdit(object sender, RoutedEventArgs e)
        {
            HostTreeItem host = ucTreeHosts.SelectedItem as HostTreeItem;
            GroupTreeItem group = ucTreeHosts.SelectedItem as GroupTreeItem;
            if (host != null && host.HostType is ListServersGroup)
            {
                // A multi-host is replaced at its index in LstServersGroup; a cancelled dialog
                // returns null and nothing is saved.
                ListServersGroup result = new WAddEditMultihost(getText("codeEditMHost")) { Owner = this }.Execute(host.HostType as ListServersGroup);
                if (result == null) return;
                hosts.LstServersGroup[hosts.LstServersGroup.IndexOf(host.HostType as ListServersGroup)] = result;
            }
            else if (host != null)
            {
                AddEditServerResult result = new WAddEditServer(getText("codeEditAddr")) { Owner = this }.Execute(host, hosts);
                if (result == null) return;
                // The parent group's type decides which list holds the host; any group that is not
                // a ListServersGroup is read as a ListIPServersGroup.
                object groupType = (host.Parent as GroupTreeItem).GroupType;
                if (groupType is ListServersGroup)
                {
                    List<SingleServerSettings> servers = (groupType as ListServersGroup).LstServers;
                    servers[servers.IndexOf(host.HostType as SingleServerSettings)] = result.SSSettings as SingleServerSettings;
                }
                else
                {
                    List<SingleIPCamDescription> cams = (groupType as ListIPServersGroup).LstIPServer;
                    cams[cams.IndexOf(host.HostType as SingleIPCamDescription)] = result.SSSettings as SingleIPCamDescription;
                }
            }
            else if (group != null && group.GroupType is ListIPServersGroup)
            {
                // The dialog edits the group object itself.
                new WEditGroup(getText("codeEditGroup")) { Owner = this }.Execute(group);
            }
            else
                return;

            // Reached only after a saved edit; the tree is rebuilt so it shows the new objects.
            hosts.Serialize();
            ucTreeHosts.InitItems(hosts);
        }

        private void RCNewHost_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AddEditServerResult result = new WAddEditServer(getText("codeAddAddr")) { Owner = this }.Execute(null, hosts);
            if (result == null) return;
            if (result.SSSettings is SingleServerSettings)
                hosts.LstServersGroup.First(g => !g.IsMultiHost && g.ServerName == result.GroupName).LstServers.Add(result.SSSettings as SingleServerSettings);
            else
                hosts.LstIPCamsGroup.First(g => g.ServerName == result.GroupName).LstIPServer.Add(result.SSSettings as SingleIPCamDescription);
            hosts.Serialize();
            ucTreeHosts.InitItems(hosts);
        }

        private void RCNewMHost_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ListServersGroup result = new WAddEditMultihost(getText("codeAddMHost")) { Owner = this }.Execute(null);
            if (result == null) return;
            hosts.LstServersGroup.Add(result);
            hosts.Serialize();
            // Only the new node is added, not the whole tree rebuilt as after other edits.
            ucTreeHosts.AddMultiHost(result);
        }

        private void RCJumpWLaunch_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (!new WJumpToServer() { Owner = this }.Execute(hosts)) return;
            // The dialog returns true and leaves its choice in hosts.SelectedServerGroup and
            // hosts.SelectedServer, which are read here as list indices.
            ListServersGroup group = hosts.LstServersGroup[hosts.SelectedServerGroup];
            // The tree is searched by the path of group name then server name.
            ucTreeHosts.SelectTreeItem(new string[] { group.ServerName, group.LstServers[hosts.SelectedServer].SrvName });
        }
        #endregion

        #region Cameras
        private void tbtnLayout_Checked(object sender, RoutedEventArgs e)
        {
            // The buttons follow the CamsLayoutView order, from ModeSingle to Mode6by6.
            ToggleButton[] layouts = { tbtnLayout1, tbtnLayout4, tbtnLayout6, tbtnLayout8, tbtnLayout9, tbtnLayout10, tbtnLayout13, tbtnLayout16, tbtnLayout36 };
            foreach (ToggleButton layout in layouts)
            {
                // Unchecking the others raises their Unchecked events, not Checked, so this
                // handler does not run again for them.
                if (layout != sender) layout.IsChecked = false;
            }
            // The button's array index is the enum value: tbtnLayout9, at index 4, gives the fifth
            // CamsLayoutView value.
            ucStreams.SetCamLayout((CamsLayoutView)Array.IndexOf(layouts, sender));
        }

        private void ucStreams_StreamSelected(object sender, StreamSelectedArgs e)
        {
            lblStatus.Content = e.CamInfo;
        }

        private void ucStreams_Fps(object sender, FPSArgs e)
        {
            lblFps.Content = e.Fps.ToString();
        }

        private bool checkCamSelected()
        {
            // Shows a note when no camera is selected; the caller gets the same flag back and
            // skips its action.
            if (!ucStreams.IsCamSelected)
                MessageBox.Show(this, getText("codeErrMsgNoCamChosen"), getText("codeError"), MessageBoxButton.OK, MessageBoxImage.Information);
            return ucStreams.IsCamSelected;
        }

        private void tbtnPlay_Click(object sender, RoutedEventArgs e)
        {
            if (checkCamSelected()) ucStreams.PlayCurrent();
        }

        private void tbtnStop_Click(object sender, RoutedEventArgs e)
        {
            if (checkCamSelected()) ucStreams.StopCurrent();
        }

        private void tbtnSound_Click(object sender, RoutedEventArgs e)
        {
            // Only a GeoVision camera plays sound, so the button stays unchecked for the others.
            if (!checkCamSelected())
                tbtnSound.IsChecked = false;
            else if (tbtnSound.IsChecked == true)
                tbtnSound.IsChecked = ucStreams.Sound_Start(sender, e);
            else
                ucStreams.Sound_Stop(sender, e);
        }

        private void tbtnMicrophone_Click(object sender, RoutedEventArgs e)
        {
            if (!checkCamSelected())
                tbtnMicrophone.IsChecked = false;
            else if (tbtnMicrophone.IsChecked == true)
                tbtnMicrophone.IsChecked = ucStreams.Mic_Start(sender, e);
            else
                ucStreams.Mic_End(sender, e);
        }

        private void tbtnQuality_Click(object sender, RoutedEventArgs e)
        {
            if (checkCamSelected()) ucStreams.Quality_Click(sender, e);
        }

        private void tbtnPtz_Click(object sender, RoutedEventArgs e)
        {
            if (checkCamSelected()) ucStreams.Ptz_Click(sender, e);
        }

        private void tbtnSnapshot_Click(object sender, RoutedEventArgs e)
        {
            if (checkCamSelected()) new WSaveSnapshot() { Owner = this }.Execute(ucStreams.GetSnapshot());
        }

        private void tbtnFullScreen_Click(object sender, RoutedEventArgs e)
        {
            // Full screen needs at least one source, so with an empty list the click does nothing.
            if (lstCams.Count == 0) return;
            panelTop.Visibility = statusBar.Visibility = panelRight.Visibility = Visibility.Collapsed;
            // NaN clears the fixed sizes so the grid can fill the maximized window.
            panelMain.Width = panelMain.Height = double.NaN;
            WindowStyle = WindowStyle.None;
            WindowState = WindowState.Maximized;
            ucStreams.ToggleFullScreen(true);
            // Set last; Window_KeyDown uses this mode to tell that Escape should undo this layout.
            ucStreams.GridDisplayMode = GridDisplayMode.FullscreenMultiCam;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // The stream container lets only Escape in multi-camera full screen reach the window.
            if (e.Key != Key.Escape || ucStreams.GridDisplayMode != GridDisplayMode.FullscreenMultiCam) return;
            ucStreams.GridDisplayMode = GridDisplayMode.Windowed;
            WindowState = WindowState.Normal;
            WindowStyle = WindowStyle.SingleBorderWindow;
            // Called again because full screen cleared the panel sizes to NaN, and this restores
            // the stored ones.
            setResolution();
            panelTop.Visibility = statusBar.Visibility = panelRight.Visibility = Visibility.Visible;
            ucStreams.ToggleFullScreen(false);
        }

        private void RCRpbLaunch_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The parameter is passed to the records viewer as its command line; a non-string
                // gives null.
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RecordsViewer.exe"), e.Parameter as string);
            }
            catch
            {
                // Any failure to start the process, such as a missing file, ends here with a
                // message.
                MessageBox.Show(this, getText("codeErrMsgRemoteViewer"), getText("codeMissingComponent"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region Settings, report, radio and banners
        private void tbtnSettings_Click(object sender, RoutedEventArgs e)
        {
            WindowSettings wndSettings = new WindowSettings();
            wndSettings.Owner = this;
            ApplicationSettingsUpdate asu = wndSettings.Execute(appSettings, hosts);
            // A null result means the dialog was cancelled; otherwise only the parts flagged as
            // changed are reapplied.
            if (asu == null) return;

            if (asu.IsSelectedResolutionChanged)
            {
                setResolution();
                // The current layout is set again so the grid's cells follow the new sizes; with
                // no cameras there is nothing to relayout.
                if (lstCams.Count > 0) ucStreams.SetCamLayout(ucStreams.LayoutCamsView);
            }
            if (asu.IsCamNamesShownChanged) ucStreams.IsCamNamesShown = appSettings.IsCamNamesShown;
            if (asu.IsAlwaysOnTopChanged) Topmost = appSettings.IsAlwaysOnTop;
            if (asu.IsHostsImported)
            {
                // The imported hosts replace the field, so later edits and saves work on them.
                hosts = asu.Hosts;
                ucTreeHosts.InitItems(hosts);
            }
            if (asu.IsVolumeChanged) radio.Volume = appSettings.RadioVolume;
            if (asu.IsRadioChanged)
            {
                // The playing thread frees the device when it ends, so it is set up again.
                radio.StopMusic();
                if (appSettings.IsRadioAutoStart && radio.InitAudio())
                    radio.PlayMusic(Properties.Settings.Default.RadioStreamUrl);
            }
        }

        private void tbtnReport_Click(object sender, RoutedEventArgs e)
        {
            string msg, addr;
            if (!new WReportForm() { Owner = this }.Execute(out msg, out addr)) return;

            HostTreeItem host = ucTreeHosts.SelectedItem as HostTreeItem;
            SingleServerSettings server = host == null ? null : host.HostType as SingleServerSettings;
            List<string> info = new List<string>();
            // The list order is fixed: address, user, message, reply address; the first two are
            // empty when the selection is not a single server.
            info.Add(server == null ? string.Empty : server.IpAddress);
            info.Add(server == null ? string.Empty : server.UserName);
            info.Add(msg);
            info.Add(addr);
            if (Helper.SendMail(info))
                MessageBox.Show(this, getText("codereportSent"), getText("codeSuccess"), MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show(this, getText("codereportSentErr"), getText("codeError"), MessageBoxButton.OK, MessageBoxImage.Error);
        }

        private void RCRadioVolumeChange_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The parameter must be a boxed int; another type makes the cast throw.
            radio.SetVolume((int)e.Parameter);
        }

        private void radio_CannotPlay(RadioPlayer pl, string e)
        {
            // BeginInvoke shows the message on the window's thread without blocking the radio code
            // that raised the event.
            Dispatcher.BeginInvoke(new Action(() => MessageBox.Show(this, e, getText("codeError"), MessageBoxButton.OK, MessageBoxImage.Error)));
        }

        private void BannerWorker_OnBannerFound(string Url)
        {
            // The banner address comes from the worker's event and is loaded on the window's
            // thread.
            Dispatcher.BeginInvoke(new Action(() => wbBanner.Navigate(new Uri(Url))));
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Streams and radio are stopped so they do not keep playing once the window is gone.
            ucStreams.Close();
            radio.StopMusic();
        }
        #endregion
    }
}
