/*
 * Settings dialog: Execute fills the controls from Properties.Settings, shows the window modally
 * and, on OK, writes the timeout and download folder back and returns an ApplicationSettingsUpdate
 * flagging what changed; on any other close it returns null. The Browse button records a folder
 * change in the same update object, which Execute reads after the dialog closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms;
using RecordsViewer;
using System.Diagnostics;
using System.Reflection;

namespace RecordsViewer
{
	/// <summary>
	/// Interaction logic for WindowSettings.xaml
	/// </summary>
	public partial class WindowSettings : Window
	{
        public System.Windows.Window Par;

        /// <summary>
        /// Collects change flags for one dialog session; this window sets only IsTimeOutChanged and
        /// IsFldDownloadChanged.
        /// </summary>
        private ApplicationSettingsUpdate asu = new ApplicationSettingsUpdate();
		public WindowSettings()
		{
			this.InitializeComponent();
		}
        private string productInstallFolder = string.Empty;
		public ApplicationSettingsUpdate Execute()
		{
            Assembly assem = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = assem.GetName();
            Version ver = assemblyName.Version;
            ver = new Version(ver.Major, ver.Minor, ver.Build);

            lblVersion.Content += ver.ToString();

            tBoxDir.Text = Properties.Settings.Default.FldDownload;
            int curTimeoutInSecs = Properties.Settings.Default.TimeoutinSecs;
            // Selects the item for the stored timeout; any value not in the list, for example 7,
            // preselects the 5-second item.
            switch (curTimeoutInSecs)
            {
                case 3:
                    cBoxTimeout.SelectedValue = cbiTO3; break;
                case 5:
                    cBoxTimeout.SelectedValue = cbiTO5; break;
                case 8:
                    cBoxTimeout.SelectedValue = cbiTO8; break;
                case 10:
                    cBoxTimeout.SelectedValue = cbiTO10; break;
                case 15:
                    cBoxTimeout.SelectedValue = cbiTO15; break;
                case 20:
                    cBoxTimeout.SelectedValue = cbiTO20; break;
                case 30:
                    cBoxTimeout.SelectedValue = cbiTO30; break;
                default:
                    cBoxTimeout.SelectedValue = cbiTO5; break;
            }

			// Blocks until the window closes; only btnOK sets DialogResult to true.
			bool? isOK = this.ShowDialog();
			if(isOK == true)
			{
                // Parses the chosen item's text, so each timeout item must display a plain
                // integer. With a stored 7 and the dialog accepted untouched, 5 is read, differs
                // from 7, and is saved with IsTimeOutChanged set.
                int newTimeoutInSecs = int.Parse(cBoxTimeout.Text);
                if(Properties.Settings.Default.TimeoutinSecs != newTimeoutInSecs)
                {
                    Properties.Settings.Default.TimeoutinSecs = newTimeoutInSecs;
                    asu.IsTimeOutChanged = true;
                }
				// The folder chosen with Browse is kept only on OK.
				if(asu.IsFldDownloadChanged)
					Properties.Settings.Default.FldDownload = tBoxDir.Text;

				return asu;
			}
			else
			{
				return null;
			}
		}

        private void lblCaption_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is only valid while the left button is down, hence the check.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

       

        private void btnRedirectZalreVia_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(@"http:\\www.vendor.example\");
        }

		private void btnBrowse_Click(object sender, RoutedEventArgs e)
		{
			System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
			if(dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.tBoxDir.Text = dlg.SelectedPath;
				this.asu.IsFldDownloadChanged = true;
			}
		}
	}

    /// <summary>
    /// Flags returned by Execute telling the caller which settings changed; all start false.
    /// </summary>
    public class ApplicationSettingsUpdate
    {
        public bool IsFldDownloadChanged = false;
        public bool IsCamNamesShownChanged = false;
        public bool IsBestViewChanged = false;
        public bool IsAlwaysOnTopChanged = false;
        public bool IsHostsImported = false;
        public bool IsTimeOutChanged = false;
    }
}
