/*
 * Runs an update on a background worker and mirrors its progress in a status label and progress
 * bar. On load it takes loader mode from the first element of App.mArgs, loads product info,
 * subscribes to the worker's three events and then starts it. Worker events may arrive off the UI
 * thread, so each handler re-invokes itself (or on_Finished) through the Dispatcher before
 * touching controls. On finish or a progress error, on_Finished hides the bar, launches
 * zennevik.exe from the install folder when a restart is required, and closes the window.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Threading;
using System.Diagnostics;
using System.Windows.Threading;
namespace ZenneVik.Updater
{
    /// <summary>
    /// Interaction logic for FrmUpdater.xaml
    /// </summary>
    public partial class FrmUpdater : Window
    {
        /// <summary>
        /// Shared with on_Finished, which combines its ProductInstallFolder with "zennevik.exe" to
        /// relaunch the product.
        /// </summary>
        public static ProductInfo prodInfo;
        /// <summary>
        /// Stays true when App.mArgs is null; it suppresses the "up to date" message and enables
        /// the "Starting..." message.
        /// </summary>
        public static bool isLoader = true;
        /// <summary>
        /// on_Finished launches zennevik.exe only while this is true.
        /// </summary>
        public static bool isRestartRequired = true;
        public FrmUpdater()
        {
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the exact string "1" keeps loader mode; any other value, such as "0", turns it
            // off.
            if (null != App.mArgs)
                isLoader = App.mArgs[0] == "1";
            // prodInfo must be loaded before the worker starts, because on_Finished reads
            // ProductInstallFolder from it.
            prodInfo = ProductInfo.DeSerialize();

            // Handlers are attached before Start so no early event is raised with nobody
            // listening.
            UpdaterWorker worker = new UpdaterWorker();
            worker.OnFinished += new EventHandler(this.worker_OnFinished);
            worker.OnStateChange += new OnStateChangeDelegate(this.worker_OnStateChange);
            worker.OnProgress += new OnProgressDelegate(this.worker_OnProgress);
            worker.Start();
        }

        private void worker_OnStateChange(UpdateStates state)
        {
            // From another thread, Invoke runs this same method synchronously on the UI thread,
            // where the else branch does the work.
            if (!this.Dispatcher.CheckAccess())
                this.Dispatcher.Invoke(new Action<UpdateStates>(this.worker_OnStateChange), state);
            else
            {
                switch (state)
                {
                    case UpdateStates.Checking:
                        lblStatus.Content = "Checking for updates...";
                        break;
                    case UpdateStates.Downloading:
                        pBar.Visibility = Visibility.Visible;
                        pBar.Refresh();
                        lblStatus.Content = "Downloading...";
                        break;
                    case UpdateStates.Applying:
                        lblStatus.Content = "Updating...";
                        break;
                    case UpdateStates.NoUpdatesAvail:
                        if (!isLoader)
                            lblStatus.Content = "ZenneVik is up to date";
                        break;

                    case UpdateStates.ApplyOCX:
                        lblStatus.Content = "Registering ActiveX controls...";
                        break;
                    case UpdateStates.Finishing:
                        lblStatus.Content = "Update succeeded...";
                        break;
                    case UpdateStates.StartApp:
                        if (isLoader)
                            lblStatus.Content = "Starting...";
                        break;

                    // The sleep runs on the UI thread, holding the window for a second; unlike
                    // ErrorProgress, this case does not close the window.
                    case UpdateStates.ErrorInitial:
                        lblStatus.Content = "This installation is corrupted.";
                        Thread.Sleep(1000);
                        break;
                    // Calls on_Finished directly, so an error still relaunches the product when
                    // required and closes the window.
                    case UpdateStates.ErrorProgress:
                        lblStatus.Content = "An error occurred.";
                        Thread.Sleep(1000);
                        this.on_Finished();
                        break;

                }
                lblStatus.Refresh();
            }
        }

        private void on_Finished()
        {
            pBar.Visibility = Visibility.Hidden;
            pBar.Refresh();
            try
            {
                // The inner catch turns any launch failure into a message box, and the outer
                // finally closes the window in every case.
                try
                {
                    if (isRestartRequired)
                    {
                        Process.Start(System.IO.Path.Combine(prodInfo.ProductInstallFolder, "zennevik.exe"));
                        // Holds the UI thread two seconds after the launch, before the window
                        // closes.
                        Thread.Sleep(2000);
                    }
                }
                catch
                {
                    MessageBox.Show("Zennevik.exe was not found.", "Missing file", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            finally
            {
                this.Close();
            }
        }

        private void worker_OnFinished(object sender, EventArgs e)
        {
            // Only a call from another thread reaches on_Finished; a call already on the UI thread
            // just changes the label and leaves the window open.
            if (!this.Dispatcher.CheckAccess())
                this.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(this.on_Finished));
            else
            {
                this.lblStatus.Content = "Finished?";
            }
        }

        private void worker_OnProgress(string msg, int progress)
        {
            if (!this.lblStatus.Dispatcher.CheckAccess())
                this.Dispatcher.Invoke(new Action<string, int>(this.worker_OnProgress), msg, progress);
            else
            {
                // ProgressBar coerces Value into its Minimum..Maximum range, so out-of-range
                // progress is clamped.
                this.pBar.Value = progress;
                this.pBar.Refresh();
            }
        }
        /// <summary>
        /// Closes the window directly, skipping the relaunch in on_Finished.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
