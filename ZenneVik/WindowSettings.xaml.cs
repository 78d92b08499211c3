/*
 * Shows a modal settings dialog, loads the current application settings, host list and product
 * info into its controls, and writes back only what the user changed. Execute fills the controls,
 * runs the dialog, and on OK compares each control with the stored value. It records changes in an
 * ApplicationSettingsUpdate, which it returns; it returns null on any other close. The import,
 * database import and delete buttons first write a new host list. They then store it in that same
 * update object and close the dialog as OK, so the rest of Execute's commit still runs. The volume
 * slider sends each new value to the owner window at once, before any OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;     //OpenFileDialog
using System.Diagnostics;  //process

namespace ZenneVik
    {
    /// <summary>
    /// Interaction logic for WindowSettings.xaml
    /// </summary>
    public partial class WindowSettings : Window
        {
        #region Variables
        /// <summary>
        /// One change record per window; Execute and the host buttons both write into it, and
        /// Execute returns it.
        /// </summary>
        ApplicationSettingsUpdate asu = new ApplicationSettingsUpdate ();
        HostsSettings hostSett;
        ProductInfo prodInfo;
        /// <summary>
        /// Stays empty until Execute reads the product info.
        /// </summary>
        string productInstallFolder = string.Empty;
        #endregion

        
        
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public WindowSettings ()
            {
            InitializeComponent ();
            // The items follow the enum order, as Execute's casts require.
            cBoxResolutions.ItemsSource = Enum.GetValues (typeof (ClientResolutionModes));
            // ModeFullScreen, the last value, is no grid layout.
            cBoxLayout.ItemsSource = Enum.GetValues (typeof (CamsLayoutView)).Cast<CamsLayoutView> ().Take ((int)CamsLayoutView.ModeFullScreen);
            // The event is removed and then added again, so the handler is never attached twice.
            cbLang.ItemsSource = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.Languages;
            cbLang.SelectionChanged -= new SelectionChangedEventHandler (cbLang_SelectionChanged);
            cbLang.SelectionChanged += new SelectionChangedEventHandler (cbLang_SelectionChanged);
            }
        #endregion
        

        #region Publics
        /// <summary>
        /// Execute
        /// </summary>
        public ApplicationSettingsUpdate Execute (ApplicationSettings appSett, HostsSettings hostsSett)
            {
            // Without application settings the controls keep their defaults, and only the host and
            // update parts are used.
            if (null != appSett)
                {
                // The list index doubles as the enum's integer value, so a stored mode of 2
                // selects the third entry.
                cBoxResolutions.SelectedIndex = (int)appSett.SelResolution;
                cBoxLayout.SelectedIndex = (int)appSett.Layout;                
                // Selecting the stored language is no change, so the notice stays hidden.
                cbLang.SelectedItem = (cbLang.ItemsSource as System.Collections.Generic.List<System.Globalization.CultureInfo>).Find (c => string.Equals (c.Name, appSett.Lang, StringComparison.InvariantCultureIgnoreCase));
                // The selection above raises SelectionChanged, which shows the notice, so it must
                // be hidden again after it.
                lblLangNotification.Visibility = Visibility.Hidden;

                // Only the listed values have their own item; any other value, such as 12, selects
                // the 7-second item.
                switch (appSett.TimeoutInSecs)
                    {
                    case 3: cBoxTimeout.SelectedValue = cbiTO3; break;
                    case 4: cBoxTimeout.SelectedValue = cbiTO4; break;
                    case 5: cBoxTimeout.SelectedValue = cbiTO5; break;
                    case 6: cBoxTimeout.SelectedValue = cbiTO6; break;
                    case 7: cBoxTimeout.SelectedValue = cbiTO7; break;
                    case 8: cBoxTimeout.SelectedValue = cbiTO8; break;
                    case 9: cBoxTimeout.SelectedValue = cbiTO9; break;
                    case 10: cBoxTimeout.SelectedValue = cbiTO10; break;
                    case 15: cBoxTimeout.SelectedValue = cbiTO15; break;
                    default: cBoxTimeout.SelectedValue = cbiTO7; break;
                    }

                chkBoxBestView.IsChecked = appSett.IsBestView;
                chkBoxCamNames.IsChecked = appSett.IsCamNamesShown;
                chkBoxAlwaysOnTop.IsChecked = appSett.IsAlwaysOnTop;

                //radio start with application?
                chkRadioAutoStart.IsChecked = appSett.IsRadioAutoStart;
                sliderVolume.Value = appSett.RadioVolume;
                lblVolume.Content = appSett.RadioVolume.ToString ();
                }

            // The host settings are kept so the export button has something to write.
            hostSett = hostsSett;
            prodInfo = ProductInfo.DeSerialize();
            productInstallFolder = prodInfo.ProductInstallFolder;
            chkAutoUpdate.IsChecked = prodInfo.IsUpdateActive;
            lblVersion.Content = prodInfo.ProductVersion;


            //do not set property -> radio works after settings filling
            // and not before
            sliderVolume.ValueChanged += new RoutedPropertyChangedEventHandler<double> (sliderVolume_ValueChanged);

            int newTimeOut;
            // ShowDialog blocks until the window closes. Only a true result, from OK or a host
            // button, commits the changes.
            if ((bool)(ShowDialog ()))
                {                
                // Without application settings only the update flag below is kept.
                if (null != appSett)
                    {
                    //resoliton?
                    if (appSett.SelectedResolution != cBoxResolutions.SelectedIndex)
                        {
                        // The integer and enum forms of the resolution are updated together; the
                        // comparison above uses only the integer form.
                        appSett.SelectedResolution = cBoxResolutions.SelectedIndex;
                        appSett.SelResolution = (ClientResolutionModes)cBoxResolutions.SelectedIndex;
                        asu.IsSelectedResolutionChanged = true;
                        }

                    //layout
                    if (appSett.Layout != (CamsLayoutView)cBoxLayout.SelectedIndex)
                        {
                        appSett.Layout = (CamsLayoutView)cBoxLayout.SelectedIndex;
                        }


                    //timeout?
                    newTimeOut = int.Parse (cBoxTimeout.Text);
                    if (appSett.TimeoutInSecs != newTimeOut)
                        {
                        appSett.TimeoutInSecs = newTimeOut;
                        }

                    //best view?
                    if (appSett.IsBestView != (bool)chkBoxBestView.IsChecked)
                        {
                        appSett.IsBestView = (bool)chkBoxBestView.IsChecked;
                        }

                    //cam names?
                    if (appSett.IsCamNamesShown != (bool)chkBoxCamNames.IsChecked)
                        {
                        appSett.IsCamNamesShown = (bool)chkBoxCamNames.IsChecked;
                        asu.IsCamNamesShownChanged = true;
                        }

                    //alwaysOnTop?
                    if (appSett.IsAlwaysOnTop != (bool)chkBoxAlwaysOnTop.IsChecked)
                        {
                        appSett.IsAlwaysOnTop = (bool)chkBoxAlwaysOnTop.IsChecked;
                        asu.IsAlwaysOnTopChanged = true;
                        }

                    //language?
                    if (!string.Equals (appSett.Lang, (cbLang.SelectedItem as System.Globalization.CultureInfo).Name, StringComparison.InvariantCultureIgnoreCase))
                        {                    
                        appSett.Lang = (cbLang.SelectedItem as System.Globalization.CultureInfo).Name;
                        asu.IsLangChanged = true;
                        }

                    //radio auto start
                    if (appSett.IsRadioAutoStart != (bool)chkRadioAutoStart.IsChecked)
                        {
                        appSett.IsRadioAutoStart = (bool)chkRadioAutoStart.IsChecked;
                        asu.IsRadioChanged = true;
                        }

                    //volume
                    if (appSett.RadioVolume != (int)Math.Round (sliderVolume.Value))
                        {
                        appSett.RadioVolume = (int)Math.Round (sliderVolume.Value);
                        asu.IsVolumeChanged = true;
                        }
                    }

                //update
                if (prodInfo.IsUpdateActive != (bool)chkAutoUpdate.IsChecked)
                    {
                    prodInfo.IsUpdateActive = (bool)chkAutoUpdate.IsChecked;
                    // Product info is written only when the update flag changes, while the
                    // application settings, when given, are written on every OK.
                    prodInfo.Serialize ();
                    }

                // These application settings are saved on every OK, even when nothing changed.
                if (null != appSett)
                    appSett.Serialize ();
                // The returned object also carries any host import done by the buttons during this
                // dialog.
                return asu;
                }

            // Any other close lands here. The values shown are not saved, but the live volume
            // change and any host file already written stay in effect.
            return null;
            }
        #endregion


        #region WindowEvents
        /// <summary>
        /// Event for moving Settings Windows
        /// </summary>
        private void lblCaption_MouseDown(object sender, MouseButtonEventArgs e)
            {
            // DragMove needs the left button held down, so other buttons are ignored.
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
            }

        private void btnOK_Click(object sender, RoutedEventArgs e)
            {
            // Setting DialogResult closes the modal window and makes ShowDialog in Execute return
            // true.
            DialogResult = true;
            }

        private void btnImport_Click(object sender, RoutedEventArgs e)
            {
            // Opens an XML file and takes it as the new host list.
            OpenFileDialog dlg = new OpenFileDialog ();
            dlg.DefaultExt = ".xml";
            dlg.Filter = "XML file (.xml)|*.xml"; 

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();
            string fileXML;
            HostsSettings hstmp;

            // Process open file dialog box results 
            if (result == true)
                {
                // Open document 
                fileXML = dlg.FileName;
                // A null result means the file could not be read as host settings; nothing is
                // changed and an error is shown.
                hstmp = HostsSettings.DeSerialize (fileXML);
                if (null != hstmp)
                    {
                    // The imported hosts are saved with Serialize, which takes no path, before the
                    // dialog closes.
                    hstmp.Serialize ();
                    asu.Hosts = hstmp;
                    asu.IsHostsImported = true;
                    // Closing as OK lets Execute also commit the other settings edited in this
                    // session.
                    btnOK_Click (this, null);
                    }
                else
                    {
                    var codeError = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("MainWindow", "codeError");
                    var codeErrReading = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("WindowSettings", "codeErrReading");
                    MessageBox.Show (codeErrReading, codeError, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
        /// <summary>
        /// Writes the host settings passed to Execute into a file the user picks.
        /// </summary>
        private void BtnExport_Click(object sender, RoutedEventArgs e)
            {
            // Configure save file dialog box
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog ();
            dlg.DefaultExt = ".xml";
            dlg.Filter = "XML file (.xml)|*.xml";


            // Show save file dialog box
            Nullable<bool> result = dlg.ShowDialog ();
            string fileXML;
            string codeSuccess;
            string codeOperationSuccess;
            string codeErrSaving;
            string codeError;
            // Process save file dialog box results
            if (result == true)
                {
                // Save config
                fileXML = dlg.FileName;
                // Serialize reports success as a bool; success shows a message and then closes the
                // dialog as OK.
                if (hostSett.Serialize (fileXML))
                    {
                    codeSuccess = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("MainWindow", "codeSuccess");
                    codeOperationSuccess = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("MainWindow", "codeOperationSuccess");

                    MessageBox.Show (codeOperationSuccess, codeSuccess, MessageBoxButton.OK, MessageBoxImage.Information);
                    btnOK_Click (this, null);
                    }
                else
                    {
                    codeError = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("MainWindow", "codeError");
                    codeErrSaving = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("WindowSettings", "codeErrSaving");
                    MessageBox.Show (codeErrSaving, codeError, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
        /// <summary>
        /// Loads the host list from the database through the helper.
        /// </summary>
        private void btnDBImport_Click(object sender, RoutedEventArgs e)
            {
            HostsSettings hstmp;
            // Any failure, including a MySQL error, leaves the method quietly, with no message and
            // no change.
            try
                {
                hstmp = Helper.GetHostSettingsFromDB ();
                }
            catch(MySql.Data.MySqlClient.MySqlException)
                {
                return;
                }
            catch
                {
                return;
                }

            // A null result is ignored the same way as an exception.
            if (null != hstmp)
                {
                hstmp.Serialize ();
                asu.Hosts = hstmp;
                asu.IsHostsImported = true;
                btnOK_Click (this, null);
                }
            }
        /// <summary>
        /// Starts updater.exe from the product install folder with the argument "0" and then closes
        /// this window.
        /// </summary>
        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
        try
            {
            // If Execute has not run, the folder is empty and Path.Combine gives the relative name
            // updater.exe.
            var updatePath = System.IO.Path.Combine(productInstallFolder,"updater.exe");
            System.Diagnostics.Process.Start(updatePath,"0");
            // Close does not set DialogResult to true, so Execute returns null and saves none of
            // the dialog's edits.
            Close();
            }
        catch
            {
            var codeError = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue("MainWindow", "codeError");
            var codeErrMissingUpdater = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue("WindowSettings", "codeErrMissingUpdater");
            MessageBox.Show(this, codeErrMissingUpdater, codeError, MessageBoxButton.OK, MessageBoxImage.Error);      
            }
        }
        private void BtnDeleteHosts_Click(object sender, RoutedEventArgs e)
            {
            string codeWarnDeleteCapt = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("WindowSettings", "codeWarnDeleteCapt");
            string codeWarnDeleteAll = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue ("WindowSettings", "codeWarnDeleteAll");
            // Only a Yes answer replaces the hosts; No changes nothing.
            if (MessageBoxResult.Yes == MessageBox.Show (codeWarnDeleteAll, codeWarnDeleteCapt, MessageBoxButton.YesNo, MessageBoxImage.Exclamation))
                {
                // The replacement holds one empty server group and one empty IP camera group, each
                // with an empty inner list, rather than empty outer lists.
                var hstmp = new HostsSettings ();
                hstmp.LstServersGroup = new System.Collections.Generic.List<ListServersGroup> ();
                hstmp.LstServersGroup.Add (new ListServersGroup ());
                hstmp.LstServersGroup[0].LstServers = new System.Collections.Generic.List<SingleServerSettings> ();
                hstmp.LstIPCamsGroup = new System.Collections.Generic.List<ListIPServersGroup> ();
                hstmp.LstIPCamsGroup.Add (new ListIPServersGroup ());
                hstmp.LstIPCamsGroup[0].LstIPServer = new System.Collections.Generic.List<SingleIPCamDescription> ();

                // The emptied list is saved and then handed back in the change record, the same
                // way as an import.
                hstmp.Serialize ();
                asu.Hosts = hstmp;
                asu.IsHostsImported = true;
                btnOK_Click (this, null);
                }
            }

        private void btnRedirectZalreVia_Click(object sender, RoutedEventArgs e)
        {
        Process.Start(@"http:\\www.vendor.example\");
        }

        private void cbLang_SelectionChanged(object sender, SelectionChangedEventArgs e)
            {
            // Any later selection change shows the notice, including picking the original language
            // again.
            lblLangNotification.Visibility = Visibility.Visible;            
            }
        private void sliderVolume_ValueChanged (object sender, RoutedPropertyChangedEventArgs<double> e)
            {
            // Rounds the same way as Execute, so the label shows the value that would be saved.
            int value = (int)Math.Round (e.NewValue);
            lblVolume.Content = value.ToString ();
            // Pushes the volume to the owner window at once while the dialog is still open.
            MainForm.RCRadioVolumeChange.Execute (value, this.Owner);
            }
    #endregion
        }//eoc

    /// <summary>
    /// Carries the change flags and any new host list from Execute back to its caller.
    /// </summary>
    public class ApplicationSettingsUpdate
        {
        /// <summary>
        /// Set only by the import, database import and delete buttons.
        /// </summary>
        public HostsSettings Hosts;
        public bool IsSelectedResolutionChanged = false;
        public bool IsCamNamesShownChanged = false;
        public bool IsBestViewChanged = false;
        public bool IsAlwaysOnTopChanged = false;
        /// <summary>
        /// Set together with Hosts whenever a new host list was written.
        /// </summary>
        public bool IsHostsImported = false;
        public bool IsTimeOutChanged = false;
        public bool IsLangChanged = false;
        public bool IsRadioChanged = false;
        public bool IsVolumeChanged = false;
        }
    }//eon
