/*
 * Shows the recordings of a remote recording server through the axRPBX playback control, and plays
 * them or saves them to the download folder. connect sets the control's properties and calls
 * LoginX. After OnLoginOK, GetListX reports dates one event at a time into camDates and audDates,
 * which are shown filtered by the chosen camera. Picking a date calls QueryEventsByDate, and its
 * events fill the record lists as RecordItem objects. Playing and downloading both open a record
 * with PlayFile and continue in OnFileReady, where the downloading field decides between playing
 * and saving. setDisconnected resets all of this shared state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AxRPBXLib;
using Microsoft.Win32;
using RecordsViewer.Classes;
using ZalreVia.MultiLanguage;

namespace RecordsViewer
{
    /// <summary>
    /// Interaction logic for MainForm.xaml
    /// </summary>
    public partial class MainForm : Window
    {
        #region Variables
        /// <summary>
        /// The server connected or being connected to; null after a disconnect that was asked for.
        /// </summary>
        ManualArgItem server;
        /// <summary>
        /// Becomes true only in OnLoginOK, and getChosenRecord refuses to hand out a record while
        /// it is false.
        /// </summary>
        bool isConnected = false;
        /// <summary>
        /// Zero-based index of the camera chosen in cBoxCamera; it filters both date lists and is
        /// passed to QueryEventsByDate.
        /// </summary>
        short camIndex = 0;
        /// <summary>
        /// Decides what the play button does next: open a record, pause it or resume it.
        /// </summary>
        PlayingMode playingMode = PlayingMode.isStopped;
        /// <summary>
        /// Every (camera index, date) pair reported since login, for all cameras; showDates filters
        /// it, so changing camera needs no new request. It is emptied only by setDisconnected.
        /// </summary>
        List<Tuple<short, string>> camDates = new List<Tuple<short, string>>();
        /// <summary>
        /// Same as camDates for audio indexes, which are matched against the same camIndex.
        /// </summary>
        List<Tuple<short, string>> audDates = new List<Tuple<short, string>>();
        /// <summary>
        /// Records waiting to be saved; the one being fetched has already left the queue and is
        /// held in downloading.
        /// </summary>
        Queue<RecordItem> downloads = new Queue<RecordItem>();
        /// <summary>
        /// Record opened by PlayFile for saving; while it is null, OnFileReady plays the opened
        /// record instead.
        /// </summary>
        RecordItem downloading;
        #endregion

        #region Constructor
        /// <summary>
        /// Reads the application settings, sizes the window from the chosen resolution, and builds
        /// the host tree and the camera list. It then lists the files already downloaded and starts
        /// the banner worker.
        /// </summary>
        public MainForm()
        {
            // The language is handed to the provider before the texts of the window are read.
            ApplicationSettings appSettings = ApplicationSettings.DeSerialize();
            MultiLanguageProvider.Instance.Start(new ContextProvider4Records(), appSettings.Lang);
            InitializeComponent();

            // SelectedResolution is an index into LstResolutions.
            ClientResolution res = appSettings.LstResolutions[appSettings.SelectedResolution];
            Width = res.ClientWidth;
            Height = res.ClientHeight;
            Topmost = appSettings.IsAlwaysOnTop;

            HostsSettings hosts = HostsSettings.DeSerialize();
            // Each group becomes an expanded node; each server node carries its
            // SingleServerSettings in Tag, which tvmiConnect_Click reads back.
            foreach (ListServersGroup group in hosts.LstServersGroup)
            {
                TreeViewItem tviGroup = new TreeViewItem() { Header = group.ServerName, IsExpanded = true };
                foreach (SingleServerSettings srv in group.LstServers)
                    tviGroup.Items.Add(new TreeViewItem() { Header = srv.SrvName, Tag = srv });
                tvHosts.Items.Add(tviGroup);
            }

            // As many cameras as the largest layout shows, 6 by 6.
            for (int i = 1; i <= 36; i++)
                cBoxCamera.Items.Add(i);
            // Fills the list of downloaded files, or leaves it empty if the folder does not exist
            // yet.
            showHddFiles();

            // Subscribed before Start so that banners found once the worker runs reach the
            // handler.
            BannerWorker.Instance.OnBannerFound += BannerWorker_OnBannerFound;
            BannerWorker.Instance.Start();
        }
        #endregion

        /// <summary>
        /// Every text of this window comes from the "MainWindow" category, and GetValue throws for
        /// an entry it does not hold.
        /// </summary>
        private static string getText(string entry)
        {
            return MultiLanguageProvider.Instance.GetValue("MainWindow", entry);
        }

        private void showMessage(string entry)
        {
            MessageBox.Show(this, getText(entry), getText("codeError"), MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Joins the parts with underscores, then replaces each character Windows forbids in file
        /// names with '-', so ("Gate", "cam3", "x:y") gives "Gate_cam3_x-y".
        /// </summary>
        private static string getFileName(params string[] parts)
        {
            string name = string.Join("_", parts);
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '-');
            return name;
        }

        #region Connection
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The control exists once its host is shown, so a start with arguments connects here.
            if (App.mArgs != null)
                connect(App.mArgs);
        }

        /// <summary>
        /// Only server nodes carry settings in Tag; a group node or an empty selection returns
        /// without connecting.
        /// </summary>
        private void tvmiConnect_Click(object sender, RoutedEventArgs e)
        {
            TreeViewItem tvi = tvHosts.SelectedItem as TreeViewItem;
            SingleServerSettings srv = tvi == null ? null : tvi.Tag as SingleServerSettings;
            if (srv == null) return;

            ManualArgItem item = new ManualArgItem();
            item.IpAddress = srv.IpAddress;
            item.Username = srv.UserName;
            // The stored password is decrypted before it reaches the control.
            item.Password = ZenneVik.Helper.DecryptString(srv.Password, "helper");
            item.CommandPort = int.Parse(srv.PortCmd);
            item.DataPort = int.Parse(srv.PortData);
            item.AudioDataPort = int.Parse(srv.PortAudio);
            // The settings number cameras from 1 and the combo box from 0, so camera 3 selects
            // index 2, which shows the value 3.
            item.CamInd = (short)(srv.CamIndex - 1);
            item.ServerName = srv.SrvName;
            connect(item);
        }

        /// <summary>
        /// Drops any current connection, sets up the control and starts the login. The result
        /// arrives later through OnLoginOK, OnLoginFail, OnInvalidVersion or OnDisconnect. If any
        /// step throws, the message is shown and server stays null.
        /// </summary>
        private void connect(ManualArgItem srv)
        {
            try
            {
                if (server != null)
                    disconnect();
                axRPBX.IpAddress = srv.IpAddress;
                axRPBX.UserName = srv.Username;
                axRPBX.Password = srv.Password;
                axRPBX.CommandPort = srv.CommandPort;
                axRPBX.DataPort = srv.DataPort;
                axRPBX.AudioPort = srv.AudioDataPort;
                axRPBX.DisablePWD = true;
                axRPBX.IdleTimeOut = Properties.Settings.Default.TimeoutinSecs;
                // Changing the selection raises cBoxCamera_SelectionChanged, which updates
                // camIndex and clears the record lists.
                cBoxCamera.SelectedIndex = srv.CamInd;
                axRPBX.LoginX();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, getText("codeError"), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Only set once LoginX has returned; OnDisconnect uses a non-null server to tell a
            // lost connection from a requested one.
            server = srv;
            lblServerName.Content = srv.ServerName;
        }

        private void tvmiDisconnect_Click(object sender, RoutedEventArgs e)
        {
            if (server != null)
                disconnect();
        }

        private void disconnect()
        {
            // Cleared first, so the OnDisconnect that may follow is not taken for a lost connection.
            server = null;
            axRPBX.DisconnectX();
            setDisconnected();
        }

        /// <summary>
        /// Shared by a requested disconnect and OnDisconnect. It drops queued downloads and the
        /// record in progress, and it empties the date and record lists.
        /// </summary>
        private void setDisconnected()
        {
            isConnected = false;
            playingMode = PlayingMode.isStopped;
            downloads.Clear();
            downloading = null;
            camDates.Clear();
            audDates.Clear();
            showDates();
            lbCamEvents.Items.Clear();
            lbAudEvents.Items.Clear();
            lblNoConnection.Content = getText("codeNoConnectionShort");
        }

        private void axRPBX_OnLoginOK(object sender, EventArgs e)
        {
            isConnected = true;
            lblNoConnection.Content = getText("codelblStatusConnected");
            // The dates then arrive as one OnGetCamDateList or OnGetAudDateList event per date.
            axRPBX.GetListX();
        }

        private void axRPBX_OnLoginFail(object sender, EventArgs e)
        {
            // Clearing server keeps a following OnDisconnect from showing a second message.
            server = null;
            showMessage("codeErrCred");
        }

        private void axRPBX_OnInvalidVersion(object sender, _DRPBXEvents_OnInvalidVersionEvent e)
        {
            server = null;
            showMessage("codeErrVersion");
        }

        private void axRPBX_OnDisconnect(object sender, EventArgs e)
        {
            // Connecting failed or the server broke the connection.
            if (server != null)
                showMessage("codeErrConnectionLong");
            server = null;
            setDisconnected();
        }
        #endregion

        #region Records
        /// <summary>
        /// The record lists belong to a date of the previous camera, so they are cleared. The dates
        /// are filtered again for the new index, and -1 (no selection) matches none.
        /// </summary>
        private void cBoxCamera_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            camIndex = (short)cBoxCamera.SelectedIndex;
            lbCamEvents.Items.Clear();
            lbAudEvents.Items.Clear();
            showDates();
        }

        /// <summary>
        /// Builds new lists each time, so the list boxes pick up dates added since the last call;
        /// it runs once per reported date.
        /// </summary>
        private void showDates()
        {
            lbCamDates.ItemsSource = camDates.Where(d => d.Item1 == camIndex).Select(d => d.Item2).ToList();
            lbAudDates.ItemsSource = audDates.Where(d => d.Item1 == camIndex).Select(d => d.Item2).ToList();
        }

        private void axRPBX_OnGetCamDateList(object sender, _DRPBXEvents_OnGetCamDateListEvent e)
        {
            camDates.Add(Tuple.Create(e.camIndex, e.date));
            showDates();
        }

        private void axRPBX_OnGetAudDateList(object sender, _DRPBXEvents_OnGetAudDateListEvent e)
        {
            audDates.Add(Tuple.Create(e.audIndex, e.date));
            showDates();
        }

        /// <summary>
        /// Serves both date lists: only the record list of the same kind is emptied, and both kinds
        /// query with the current camIndex.
        /// </summary>
        private void lbDates_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBox dates = (ListBox)sender;
            (dates == lbCamDates ? lbCamEvents : lbAudEvents).Items.Clear();
            if (dates.SelectedItem != null)
                axRPBX.QueryEventsByDate(camIndex, (string)dates.SelectedItem);
        }

        private void axRPBX_OnGetCamEventList(object sender, _DRPBXEvents_OnGetCamEventListEvent e)
        {
            // Keeps the index, date and time exactly as the control gave them, because PlayFile
            // needs them back unchanged.
            lbCamEvents.Items.Add(new RecordItem() { Index = e.camIndex, Date = e.date, Time = e.time, FileSize = e.fileSize });
        }

        private void axRPBX_OnGetAudEventList(object sender, _DRPBXEvents_OnGetAudEventListEvent e)
        {
            lbAudEvents.Items.Add(new RecordItem() { Index = e.audIndex, IsAudio = true, Date = e.date, Time = e.time, FileSize = e.fileSize });
        }

        private void axRPBX_OnCantFindEventList(object sender, EventArgs e)
        {
            // Reported in the status bar instead of a message box.
            lblStatus.Content = getText("codeErrFileNotExist");
        }

        private void axRPBX_OnGetListFail(object sender, EventArgs e)
        {
            showMessage("codeErrConnectionLong");
        }

        /// <summary>
        /// The selected tab decides which record list is read. If there is no connection or no
        /// selected record, a message is shown and null is returned, so callers only check for
        /// null.
        /// </summary>
        private RecordItem getChosenRecord()
        {
            if (!isConnected)
            {
                showMessage("codeErrMsgNoConn");
                return null;
            }
            RecordItem rec = (tabAudio.IsSelected ? lbAudEvents : lbCamEvents).SelectedItem as RecordItem;
            if (rec == null)
                showMessage("codeErrNoFilesSelected");
            return rec;
        }
        #endregion

        #region Playback
        private void tbtnPlay_Click(object sender, RoutedEventArgs e)
        {
            // Stopped, the chosen record is opened; playing or paused, it is paused or resumed.
            if (playingMode == PlayingMode.isPlaying)
            {
                axRPBX.PauseX();
                playingMode = PlayingMode.isPaused;
            }
            else if (playingMode == PlayingMode.isPaused)
            {
                axRPBX.ResumeX();
                playingMode = PlayingMode.isPlaying;
            }
            else if (downloading == null)
            {
                // Reached only when stopped and no download is running, because a download also
                // goes through PlayFile and OnFileReady.
                RecordItem rec = getChosenRecord();
                if (rec == null) return;
                axRPBX.PlayFile(rec.Index, rec.Date, rec.Time);
                // Set before the file is ready; PlayX is only called later from OnFileReady.
                playingMode = PlayingMode.isPlaying;
            }
        }

        private void axRPBX_OnFileReady(object sender, EventArgs e)
        {
            // The record opened with PlayFile is there: it is played, or saved when downloading.
            if (downloading == null)
            {
                axRPBX.PlayX();
                return;
            }
            // Index is shown from 1, so audio index 0 of server "Gate" gives
            // "Gate_aud1_<date>_<time>.avi", with forbidden characters replaced by getFileName.
            string file = getFileName(server.ServerName, (downloading.IsAudio ? "aud" : "cam") + (downloading.Index + 1), downloading.Date, downloading.Time) + ".avi";
            // A false return is treated like OnDownloadFail, so the queue moves on to the next
            // record.
            if (!axRPBX.DownloadToFile(Path.Combine(Properties.Settings.Default.FldDownload, file)))
                axRPBX_OnDownloadFail(axRPBX, EventArgs.Empty);
        }

        private void axRPBX_OnFileNotFind(object sender, EventArgs e)
        {
            lblStatus.Content = getText("codeErrFileNotExist");
            playingMode = PlayingMode.isStopped;
            // A missing record does not stop the queue; the next one is opened.
            if (downloading != null)
                downloadNext();
        }

        private void tbtnStop_Click(object sender, RoutedEventArgs e)
        {
            // Only playback stops; a running download is left as it is.
            axRPBX.StopX();
            playingMode = PlayingMode.isStopped;
        }

        private void tbtnSpeed_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool; comparing it with true turns null into false.
            axRPBX.FastForward(tbtnSpeed.IsChecked == true);
        }

        private void tbtnSound_Click(object sender, RoutedEventArgs e)
        {
            axRPBX.EnableRPBAudio(tbtnSound.IsChecked == true);
        }

        private void tbtnQuality_Click(object sender, RoutedEventArgs e)
        {
            // The control has no quality setting of its own; the button switches its DirectDraw drawing.
            axRPBX.EnableDirectDraw(tbtnQuality.IsChecked == true);
        }

        private void tbtnfullScr_Click(object sender, RoutedEventArgs e)
        {
            axRPBX.FullScreenX();
        }

        private void tbtnSnapshot_Click(object sender, RoutedEventArgs e)
        {
            axRPBX.SnapShotX();
        }

        /// <summary>
        /// The snapshot arrives as this event after SnapShotX. Its own date and time make the
        /// suggested file name, and cancelling the dialog leaves it unsaved.
        /// </summary>
        private void axRPBX_OnGetPicture(object sender, _DRPBXEvents_OnGetPictureEvent e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ".jpg";
            dlg.Filter = "Image file (.jpg)|*.jpg";
            dlg.InitialDirectory = Properties.Settings.Default.FldDownload;
            dlg.FileName = getFileName(e.mDate, e.mTime);
            if (dlg.ShowDialog(this) != true) return;

            // The picture handle is copied into a GDI+ image, which is saved as JPEG and disposed
            // by the using block.
            using (System.Drawing.Image img = System.Drawing.Image.FromHbitmap(new IntPtr(e.mPict.Handle)))
                img.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        #endregion

        #region Download
        /// <summary>
        /// A single chosen record goes through the same queue as a checked batch.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            RecordItem rec = getChosenRecord();
            if (rec != null)
                download(new RecordItem[] { rec });
        }

        private void btnDownloadSelected_Click(object sender, RoutedEventArgs e)
        {
            // Checked records of both lists are taken, whichever tab is shown: camera records
            // first, then audio records.
            RecordItem[] recs = lbCamEvents.Items.Cast<RecordItem>().Concat(lbAudEvents.Items.Cast<RecordItem>()).Where(r => r.IsChecked).ToArray();
            if (recs.Length == 0)
                showMessage("codeErrNoFilesSelected");
            else
                download(recs);
        }

        /// <summary>
        /// The folder is created first, which does nothing if it exists. If that fails nothing is
        /// queued. New records wait behind a running download, and only an idle queue is started
        /// here.
        /// </summary>
        private void download(IEnumerable<RecordItem> recs)
        {
            try
            {
                Directory.CreateDirectory(Properties.Settings.Default.FldDownload);
            }
            catch
            {
                showMessage("codeErrCreateDur");
                return;
            }
            foreach (RecordItem rec in recs)
                downloads.Enqueue(rec);
            if (downloading == null)
                downloadNext();
        }

        private void downloadNext()
        {
            // One record at a time: PlayFile opens it and OnFileReady saves it.
            downloading = downloads.Count > 0 ? downloads.Dequeue() : null;
            // An empty queue ends the run with downloading null, so OnFileReady plays again.
            if (downloading == null) return;
            // Keeps the play button from pausing or resuming the record that is being saved.
            playingMode = PlayingMode.isStopped;
            axRPBX.PlayFile(downloading.Index, downloading.Date, downloading.Time);
        }

        private void axRPBX_OnStartDownloadFile(object sender, _DRPBXEvents_OnStartDownloadFileEvent e)
        {
            lblStatus.Content = getText("WindowDownloadCaption") + " " + ZenneVik.Helper.GetFileSize(e.fileSize);
        }

        private void axRPBX_OnDownloadComplete(object sender, EventArgs e)
        {
            lblStatus.Content = getText("codeDownloaded");
            // Refreshes the file list so the new file shows before the next record is opened.
            showHddFiles();
            downloadNext();
        }

        private void axRPBX_OnDownloadFail(object sender, EventArgs e)
        {
            lblStatus.Content = getText("codeErrDownloaded");
            downloadNext();
        }

        /// <summary>
        /// Lists only the file names; a missing folder gives a null source, which empties the list.
        /// </summary>
        private void showHddFiles()
        {
            string fld = Properties.Settings.Default.FldDownload;
            lbHddFiles.ItemsSource = Directory.Exists(fld) ? Directory.GetFiles(fld).Select(f => Path.GetFileName(f)).ToList() : null;
        }
        #endregion

        #region Settings and banners
        private void tbtnSettings_Click(object sender, RoutedEventArgs e)
        {
            WindowSettings wndSettings = new WindowSettings();
            wndSettings.Owner = this;
            // Execute returns null when the window is cancelled; otherwise the settings are saved
            // and only the changed parts are applied.
            ApplicationSettingsUpdate asu = wndSettings.Execute();
            if (asu == null) return;

            Properties.Settings.Default.Save();
            if (asu.IsFldDownloadChanged) showHddFiles();
            // The new timeout reaches the connected control at once, without a new login.
            if (asu.IsTimeOutChanged) axRPBX.IdleTimeOut = Properties.Settings.Default.TimeoutinSecs;
        }

        private void BannerWorker_OnBannerFound(string Url)
        {
            // The event may come from the worker's thread, so navigation is posted to the window's
            // dispatcher; an unparsable URL throws there.
            Dispatcher.BeginInvoke(new Action(() => wbBanner.Navigate(new Uri(Url))));
        }
        #endregion
    }

    /// <summary>
    /// One record of a camera's video or audio events; IsChecked marks it for downloading.
    /// </summary>
    public class RecordItem
    {
        /// <summary>
        /// Zero-based camera or audio index as reported by the control; IsAudio tells which.
        /// </summary>
        public short Index { get; set; }
        public bool IsAudio { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public int FileSize { get; set; }
        public bool IsChecked { get; set; }

        /// <summary>
        /// Time followed by the size formatted by GetFileSize, used as the item's display text.
        /// </summary>
        public string Caption
        {
            get { return Time + "  " + ZenneVik.Helper.GetFileSize(FileSize); }
        }
    }
}
