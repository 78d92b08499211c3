/*
 * Runs one update pass on a background thread: it validates the stored product info, checks that
 * updates are enabled, fetches the remote manifest and compares versions, downloads each listed
 * file into a per-version folder, stops running processes, puts each file in place or runs a
 * packaged installer, and then saves the new version. Static fields filled by CheckValid and
 * newUpdatesAvail carry folders and versions into the later steps, so the order in Check4Update
 * matters. State and progress go out through three events, and each outcome branch ends with
 * OnFinished. Downloads are asynchronous calls made blocking by the private DummyDownload wait
 * object.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.Threading;

namespace ZenneVik.Updater
{
    class UpdaterWorker
    {
        /// <summary>
        /// Manifest address read by newUpdatesAvail; the XML there deserializes into Update.
        /// </summary>
        private readonly string updaterAddr = "http://updates.example/updates/updater.xml";
        /// <summary>
        /// Install folder and data folder, copied from the product info by CheckValid and put in
        /// place of the [pfiles] and [docnsett] tokens in applyDownloads.
        /// </summary>
        private static string targetInstDir = string.Empty;
        private static string targetCommApp = string.Empty;
        /// <summary>
        /// Installed version from CheckValid and remote version from newUpdatesAvail; fixVersion
        /// saves the latter.
        /// </summary>
        private static Version clientVersion;
        private static Version UpdateVersion;
        /// <summary>
        /// Set by newUpdatesAvail; download then fills each entry's LocalTmpDest and applyDownloads
        /// rewrites each Dst, so the three must run in that order.
        /// </summary>
        private Update updateInfo;
        /// <summary>
        /// Per-version download folder set by download; FileMove also writes its backups here.
        /// </summary>
        private static string installsFolder = string.Empty;
        /// <summary>
        /// Static, so its value outlives one worker; when true, download stops its loop and
        /// Check4Update reports an error.
        /// </summary>
        private static bool isDownloadFailed = false;

        public UpdaterWorker()
        {
           
        }

        /// <summary>
        /// Returns false if the product info is null, its version string is empty or not a valid
        /// version such as "1.0.0", or either folder is missing; the exceptions all land in the
        /// catch.
        /// </summary>
        public bool CheckValid()
        {

            try
            {
                targetCommApp = FrmUpdater.prodInfo.ProductFilesFolder;
                targetInstDir = FrmUpdater.prodInfo.ProductInstallFolder;
                clientVersion = new Version(FrmUpdater.prodInfo.ProductVersion);

                if (Directory.Exists(targetCommApp) && Directory.Exists(targetInstDir))
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Writes the manifest version into the shared product info and saves it, so the next check
        /// compares against the version just installed; only an exception returns false.
        /// </summary>
        private bool fixVersion()
        {
            try
            {
                FrmUpdater.prodInfo.ProductVersion = UpdateVersion.ToString();
                FrmUpdater.prodInfo.Serialize();
            }
            catch (Exception ex) { return false; }

            return true;
        }




        /// <summary>
        /// Puts sourceLocation at targetLocation: an existing target is swapped with File.Replace,
        /// which keeps the old file at backupLocation, and a missing target is simply moved into
        /// place.
        /// </summary>
        public static void FileMove(FileInfo sourceLocation, FileInfo targetLocation, FileInfo backupLocation)
        {
            if (targetLocation.Exists)
            {
                try
                {
                    File.Replace(sourceLocation.FullName, targetLocation.FullName, backupLocation.FullName, true);
                }
                catch (Exception ex)
                {
                    // If the replace throws, the old file is deleted and the new one moved in, so
                    // this path keeps no backup; a failure here propagates to the caller.
                    if (targetLocation.Exists)
                    {

                        targetLocation.Delete();
                    }
                    File.Move(sourceLocation.FullName, targetLocation.FullName);
                }
            }
            else
            {
                File.Move(sourceLocation.FullName, targetLocation.FullName);
            }
        }

        /// <summary>
        /// Runs msiexec as an administrative install that unpacks the package into targetLocation
        /// and waits for it, then starts targetFile and waits for that too; returns false only when
        /// starting or waiting throws.
        /// </summary>
        public bool ExtractMsiPackage(string sourceLocation, string targetLocation, string targetFile)
        {
            string cmdArgs = string.Empty;

            
            try
            {
                // Paths are quoted so spaces survive; /passive shows progress without prompts, and
                // REINSTALLMODE is handed to the installer as a property.
                cmdArgs = string.Format("/a \"{0}\" /passive TARGETDIR=\"{1}\" REINSTALLMODE=amus", sourceLocation, targetLocation);

                using (Process installer = Process.Start("msiexec", cmdArgs))
                    installer.WaitForExit();



                System.Threading.Thread.Sleep(100);

                using (Process loader = Process.Start(targetFile))
                    loader.WaitForExit();
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Stops running program instances, then handles each manifest entry in order; returns
        /// false at the first entry that fails, with earlier entries already applied.
        /// </summary>
        private bool applyDownloads()
        {
            // If any process of this first name can't be killed, the method returns before any
            // file is touched.
            Process[] procs = Process.GetProcessesByName("ZenneVik");
            foreach (Process p in procs)
            {
                try
                {

                    p.Kill();
                    p.WaitForExit();
                }
                catch (Exception)
                {
                    return false;
                }


            }

            // Kill failures for this second name are ignored and the update goes on.
            procs = Process.GetProcessesByName("RecordsViewer");
            foreach (Process p in procs)
            {
                try
                {

                    p.Kill();
                    p.WaitForExit();
                }
                catch (Exception)
                {
                }
            }


            string fileName = string.Empty;
            string installName = string.Empty;
            for (int i = 0; i < updateInfo.UpdateUrl.Length; i++) 
            {
                // File name is the part of the local download path after the last backslash, e.g.
                // "...\1.0.1\Lib.dll" gives "Lib.dll".
                fileName = updateInfo.UpdateUrl[i].LocalTmpDest.Substring(updateInfo.UpdateUrl[i].LocalTmpDest.LastIndexOf('\\') + 1);

                // Compressed entries are acted on only when Dst has the [docnsett]\ token; others
                // are passed over without error.
                if (updateInfo.UpdateUrl[i].Compressed)
                {
                    string innerdir = string.Empty;


                    ///Special case 
                    if (updateInfo.UpdateUrl[i].Dst.Contains("[docnsett]\\"))
                    {
                        innerdir = updateInfo.UpdateUrl[i].Dst.Replace("[docnsett]\\", "");
                        innerdir = innerdir.Replace("\\", "");
                        // Token and backslash are replaced together, so the folder value needs its
                        // own trailing separator: data folder C:\Data\App\ with Dst
                        // "[docnsett]\testDir" gives C:\Data\App\testDir.
                        updateInfo.UpdateUrl[i].Dst = updateInfo.UpdateUrl[i].Dst.Replace("[docnsett]\\", targetCommApp);

                        string sourceLocation = updateInfo.UpdateUrl[i].LocalTmpDest;
                        string targetLocation = targetCommApp;
                        // The package is unpacked into the data folder itself, and the program run
                        // afterwards lies at a fixed relative path under Dst.
                        string targetFile = Path.Combine(updateInfo.UpdateUrl[i].Dst, @"GeoOCX\OCXloader");

                        
                        if (!ExtractMsiPackage(sourceLocation, targetLocation, targetFile))
                        {
                            return false;
                        }

                    }

                }

                else
                {
                    // Only a token followed by a backslash is matched, so a bare "[pfiles]" stays
                    // literal text; a Dst with neither token is used as an ordinary path.
                    if (updateInfo.UpdateUrl[i].Dst.Contains("[pfiles]\\"))
                    {
                        updateInfo.UpdateUrl[i].Dst = updateInfo.UpdateUrl[i].Dst.Replace("[pfiles]\\", targetInstDir);
                    }
                    if (updateInfo.UpdateUrl[i].Dst.Contains("[docnsett]\\"))
                    {
                        updateInfo.UpdateUrl[i].Dst = updateInfo.UpdateUrl[i].Dst.Replace("[docnsett]\\", targetCommApp);
                    }

                    try
                    {
                        FileInfo sourceFile = new FileInfo(updateInfo.UpdateUrl[i].LocalTmpDest);
                        FileInfo targetFile = new FileInfo(Path.Combine(updateInfo.UpdateUrl[i].Dst, fileName));
                        // Backups are named by entry index, e.g. entry 2 is backed up to
                        // installsFolder\2.
                        FileInfo backupFile = new FileInfo(Path.Combine(installsFolder, i.ToString()));
                        FileMove(sourceFile, targetFile, backupFile);

                    }
                    catch (Exception ex)
                    {
                        return false;
                    }

                }
                
                
                
            }
            return true;
        }



        /// <summary>
        /// Downloads each manifest URL in turn into a per-version folder; any failure, including a
        /// failed transfer rethrown by WaitData, returns false.
        /// </summary>
        private bool download()
        {
            // Manifest version "1.0.1" gives a folder named 1.0.1 under the fixed vendor folder;
            // an empty version leaves installsFolder as the vendor folder itself.
            installsFolder = Path.Combine(Path.Combine( Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalreVia\\"), updateInfo.Version);





            if (!Directory.Exists(installsFolder))
            {
                try
                {
                    Directory.CreateDirectory(installsFolder);
                }
                catch (Exception ex)
                {
                    return false;
                }

            }

            string tmpFile = string.Empty;
            using (WebClient wc = new WebClient())
            {
                try
                {
                    wc.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    for (int i = 0; i < updateInfo.UpdateUrl.Length; i++)
                    {
                        if (isDownloadFailed)
                        {
                            break;
                        }

                        // Local name is the text after the URL's last slash, e.g. a URL ending in
                        // /1.0.1/Lib.dll saves as Lib.dll; two URLs with the same last segment
                        // overwrite each other.
                        tmpFile = updateInfo.UpdateUrl[i].Value.Substring(updateInfo.UpdateUrl[i].Value.LastIndexOf('/') + 1);
                        tmpFile = Path.Combine(installsFolder, tmpFile);
                        DummyDownload d = new DummyDownload();
                        // Removing before adding keeps exactly one subscription of each handler on
                        // the reused client, however many loop passes run.
                        wc.DownloadFileCompleted -= DownloadCompleted;
                        wc.DownloadFileCompleted += DownloadCompleted;

                        wc.DownloadProgressChanged -= ProgressChanged;
                        wc.DownloadProgressChanged += ProgressChanged;


                        // The DummyDownload goes in as user state so DownloadCompleted can find
                        // and signal it.
                        wc.DownloadFileAsync(new Uri(updateInfo.UpdateUrl[i].Value), tmpFile, d);
                        // Blocks this thread until the transfer ends; a transfer error is rethrown
                        // here and caught below.
                        d.WaitData();
                        // Set only after a successful download; applyDownloads reads it for every
                        // entry.
                        updateInfo.UpdateUrl[i].LocalTmpDest = tmpFile;
                        
                    }
                }
                catch (Exception)

                {

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Passes WebClient's 0–100 percentage on with an empty message; it is raised from
        /// WebClient's async completion, not on the UI thread.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {

            onProgressFire(string.Empty, e.ProgressPercentage);
        }

        /// <summary>
        /// Wakes the waiting download loop: an error is stored to be rethrown, otherwise a null
        /// result is set.
        /// </summary>
        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.UserState is DummyDownload)
            {
                if (e.Error != null)
                {
                    (e.UserState as DummyDownload).SetError(e.Error);
                }
                else
                {
                    (e.UserState as DummyDownload).SetResult(null);
                }

            }

        }



        public bool CheckUpdateActive()
        {

            ///isLoader means check only when Setting Autorun false.
            if (FrmUpdater.isLoader)
            {
                ///IsUpdate Active means proper setting is uploaded and in IS ON.
                return FrmUpdater.prodInfo.IsUpdateActive;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Recursively clears attributes on and deletes every file under target_dir and its
        /// subfolders; the folders themselves remain.
        /// </summary>
        public static bool DirectorySetAttr(string target_dir)
        {
            bool success = false;

                string[] files = Directory.GetFiles(target_dir);
                string[] dirs = Directory.GetDirectories(target_dir);

                foreach (string file in files)
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }

                foreach (string dir in dirs)
                {
                    DirectorySetAttr(dir);
                }


                return success;
        }

        private void createXMLFile()
        {
            Update update = new Update();
            update.Version = "1.0.1";

            update.UpdateUrl = new UpdateUrl[3];
            update.OcxReset = true;

            UpdateUrl url = new UpdateUrl();
            url.Compressed = false;
            url.Dst = "[pfiles]";
            url.Value = "http://updates.example/updates/1.0.1/WPFToolkit1.dll";
            update.UpdateUrl[0] = url;

          

            url = new UpdateUrl();
            url.Compressed = true;
            url.Dst = "[docnsett]\\testDir";
            url.Value = "http://updates.example/updates/1.0.1/proba.swf";
            update.UpdateUrl[1] = url;


            url = new UpdateUrl();
            url.Compressed = false;
            url.Dst = "[pfiles]";
            url.Value = "http://updates.example/updates/1.0.1/ZenneVik.exe";
            update.UpdateUrl[2] = url;

            update.SerializeToFile();
        }




        /// <summary>
        /// On success the states run Checking, Downloading, Applying, StartApp; an invalid setup
        /// reports ErrorInitial, disabled updates go straight to StartApp, no newer version reports
        /// NoUpdatesAvail then StartApp, and a failed step reports ErrorProgress. Each branch ends
        /// with one OnFinished.
        /// </summary>
        public void Check4Update()
        {
            if (!CheckValid())
            {

                onStateChangeFire(UpdateStates.ErrorInitial);
                Thread.Sleep(50);
                onFinishedFire();
            }
            else if (!CheckUpdateActive())
            {
                onStateChangeFire(UpdateStates.StartApp);
                Thread.Sleep(50);
                onFinishedFire();

            }
            else
            {

                onStateChangeFire(UpdateStates.Checking);
                Thread.Sleep(50);
                if (!newUpdatesAvail())
                {
                    // Outside loader mode, finding nothing new clears the window's restart flag.
                    if (!FrmUpdater.isLoader)
                        FrmUpdater.isRestartRequired = false;

                    onStateChangeFire(UpdateStates.NoUpdatesAvail);
                    Thread.Sleep(50);

                    {
                        onStateChangeFire(UpdateStates.StartApp);
                        Thread.Sleep(1000);
                        onFinishedFire();
                    }

                }
                else
                {
                    onStateChangeFire(UpdateStates.Downloading);
                   Thread.Sleep(50);
                    // A true result from download is not enough: the shared failure flag is
                    // checked too.
                    if (!download() || isDownloadFailed)
                    {
                        onStateChangeFire(UpdateStates.ErrorProgress);
                        Thread.Sleep(50);
                        onFinishedFire();
                    }
                    else
                    {
                        onStateChangeFire(UpdateStates.Applying);
                        Thread.Sleep(50);
                        if (!applyDownloads())
                        {
                            onStateChangeFire(UpdateStates.ErrorProgress);
                            Thread.Sleep(50);
                            onFinishedFire();

                        }
                        else
                            if (!fixVersion())
                            {
                                onStateChangeFire(UpdateStates.ErrorProgress);
                                Thread.Sleep(50);
                                onFinishedFire();
                            }
                            else
                            {
                                {
                                    onStateChangeFire(UpdateStates.StartApp);
                                    Thread.Sleep(50);
                                    onFinishedFire();
                                }

                            }
                    }
                    
                }


            }


      


        }

        /// <summary>
        /// It will check value XML string with updater.xml file at netlocation
        /// return false even if updater.xml not found.
        /// </summary>
        private bool newUpdatesAvail()
        {
                try
                {
                    using (WebClient wc = new WebClient())
                    {
                        // Blocking fetch of the manifest; any network, XML or version-format error
                        // falls into the catch, so "no update" and "check failed" both return
                        // false.
                        string result = wc.DownloadString(updaterAddr);


                        updateInfo = Update.DeserializeFromString(result);
                        UpdateVersion = new Version(updateInfo.Version);
                        // Strict comparison: manifest 1.0.1 against installed 1.0.0 is newer,
                        // while an equal or older version returns false.
                        if (UpdateVersion > clientVersion)
                        {
                            return true;
                        }

                        else
                        {
                            return false;
                        }

                    }
                }
                catch (Exception ex)
                {
                    return false;
                }
        }


        /// <summary>
        /// Returns at once; state, progress and the end arrive only through the events.
        /// </summary>
        internal void Start()
        {

            Thread th = new Thread(Check4Update);
            // A background thread doesn't keep the process alive once the window closes.
            th.IsBackground = true;
            th.Start();

        }


        private EventHandler onFinished = null;
        public event EventHandler OnFinished
        {
            add
            {
                // Removing before adding means a handler subscribed twice still gets one call per
                // event; the other two events do the same.
                onFinished -= value;
                onFinished += value;
            }
            remove
            {
                onFinished -= value;
            }
        }

        protected virtual void onFinishedFire()
        {
            if (null != onFinished)
            {
                onFinished(this, EventArgs.Empty);
            }
        }


        private OnProgressDelegate onProgress = null;
        public event OnProgressDelegate OnProgress
        {
            add
            {
                onProgress -= value;
                onProgress += value;
            }
            remove
            {
                onProgress -= value;
            }
        }

        protected virtual void onProgressFire(string message, int progress)
        {
            if (null != onProgress)
            {
                onProgress(message, progress);
            }
        }



        private OnStateChangeDelegate onStateChange = null;
        public event OnStateChangeDelegate OnStateChange
        {
            add
            {
                onStateChange -= value;
                onStateChange += value;
            }
            remove
            {
                onStateChange -= value;
            }
        }

        protected virtual void onStateChangeFire(UpdateStates state)
        {
            if (null != onStateChange)
            {
                onStateChange(state);
            }        
        }

        /// <summary>
        /// Turns an asynchronous completion into a blocking wait: the completion handler calls
        /// SetResult or SetError, and WaitData blocks until one of them has run.
        /// </summary>
        private class DummyDownload
        {
            private AutoResetEvent wait = new AutoResetEvent(false);
            private byte[] waitData = null;
            private Exception ex = null;

            public DummyDownload()
            {
            }

            public void SetResult(byte[] data)
            {
                waitData = data;
                wait.Set();
            }

            public void SetError(Exception ex)
            {
                this.ex = ex;
                wait.Set();
            }

            public byte[] WaitData()
            {
                wait.WaitOne();
                if (ex != null)
                {
                    // Rethrows the transfer's exception on the waiting thread so download's catch
                    // receives it.
                    throw ex;
                }
                return waitData;
            }
        }
    }


    /// <summary>
    /// Progress handlers get a message and a percentage; the worker always passes an empty message.
    /// </summary>
    public delegate void OnProgressDelegate(string msg, int progress);
    public delegate void OnStateChangeDelegate(UpdateStates state);
}
