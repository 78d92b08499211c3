/*
 * Reads a camera's MJPEG stream over HTTP and hands each JPEG to subscribers. Start captures the
 * caller's context and runs Run on a background thread. Run builds the URL from brand, address,
 * port and model, reads the response in chunks and cuts out each frame between the JPEG start and
 * end markers. OnFrame counts, decodes and raises each frame through Raise. Stop sets the shared
 * stopping flag and aborts the request so a blocked read ends, then joins the thread. The
 * configuration round-trips as Base64 XML of MJPGConfiguration.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using ZalreVia.MultiLanguage;

namespace ZenneVik.IPCam.MJPEG {
    /// <summary>
    /// Reads an IP camera's multipart MJPEG stream on a background thread and raises FrameReady
    /// with every JPEG in it. Events and ErrorMsg notifications are posted to the
    /// SynchronizationContext of the thread that called Start (the UI thread).
    /// No field uses a WPF type, so the configuration members also run where WPF cannot load.
    /// </summary>
    public class MjpegDecoder : IVideoSource, INotifyPropertyChanged {

        /// <summary>
        /// JPEG start-of-image and end-of-image markers that frame each picture in the stream.
        /// </summary>
        private static readonly byte[] Soi = { 0xFF, 0xD8 };
        private static readonly byte[] Eoi = { 0xFF, 0xD9 };

        private StreamType stream = StreamType.MJPEG;
        private CameraBrand camBrand = CameraBrand.OTHER;
        private string address = string.Empty;
        private string username = string.Empty;
        private string password = string.Empty;
        private string name = string.Empty;
        /// <summary>
        /// A null port falls back to the port in Address, or 80.
        /// </summary>
        private int? port;
        private int? channel;
        private int? width;
        private int? height;
        /// <summary>
        /// Only the VIVOTEK path reads it.
        /// </summary>
        private int camModel;
        private object userData;
        private string errorMsg;
        /// <summary>
        /// Written by Pause, Resume and Stop on the caller's thread and by Fail on the reading
        /// thread; volatile so each side sees the other's writes.
        /// </summary>
        private volatile RunningMode runMode = RunningMode.Stopped;
        /// <summary>
        /// Incremented on the reading thread and reset by the FramesReceived getter, both through
        /// Interlocked.
        /// </summary>
        private int framesReceived;
        /// <summary>
        /// Running total that is never reset.
        /// </summary>
        private int bytesReceived;

        private Thread thread;
        /// <summary>
        /// Set by SignalToStop on another thread and checked by the read loop and the catch.
        /// </summary>
        private volatile bool stopping;
        /// <summary>
        /// Published by Run so SignalToStop can abort a GetResponse or Read that is blocked.
        /// </summary>
        private volatile HttpWebRequest request;
        /// <summary>
        /// Captured in Start; Raise posts events and notifications to it.
        /// </summary>
        private SynchronizationContext context;

        public StreamType Stream {
            get { return stream; }
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The camera's host ("host", "host:port" or a URL) for the known brands; for OTHER the
        /// full MJPEG URL, requested as is.
        /// </summary>
        public string Address {
            get { return address; }
            set { address = value; }
        }

        public CameraBrand CamBrand {
            get { return camBrand; }
            set { camBrand = value; }
        }

        /// <summary>
        /// Index of the brand's MjpegSeries enum value (the editors' model list index).
        /// </summary>
        public int CamModel {
            get { return camModel; }
            set { camModel = value; }
        }

        public string UserName {
            get { return username; }
            set { username = value; }
        }

        public string Password {
            get { return password; }
            set { password = value; }
        }

        public int? Port { get { return port; } set { port = value; } }

        /// <summary>
        /// 1-based; the editors store 0 when no channel is selected.
        /// </summary>
        public int? Channel { get { return channel; } set { channel = value; } }

        public int? Width { get { return width; } set { width = value; } }

        public int? Height { get { return height; } set { height = value; } }

        public object UserData { get { return userData; } set { userData = value; } }

        public string ErrorMsg {
            get { return errorMsg; }
            // An empty value means frames are arriving, because OnFrame clears it.
            set {
                errorMsg = value;
                Raise(() => RaisePropertyChanged("ErrorMsg"));
            }
        }

        /// <summary>
        /// The frames counted since the previous read.
        /// </summary>
        public int FramesReceived {
            // Exchange returns the count and zeroes it in one step, so a frame counted between the
            // read and the reset is not lost; read once a second, it gives frames per second.
            get { return Interlocked.Exchange(ref framesReceived, 0); }
        }

        public int BytesReceived {
            get { return bytesReceived; }
        }

        public RunningMode RunMode {
            get { return runMode; }
        }

        public MjpegDecoder() {

        }

        /// <summary>
        /// Parses Address the same way the stream URL does, so "host:8080" gives "host"; an
        /// unparsable address is returned as is.
        /// </summary>
        public string GetHostAddress() {
            Uri uri = AddressUri();
            return uri != null ? uri.Host : address;
        }

        /// <summary>
        /// The stream keeps being read while paused; OnFrame only skips raising FrameReady.
        /// </summary>
        public void Pause() {
            if (runMode == RunningMode.Started)
                runMode = RunningMode.Paused;
        }

        public void Resume() {
            if (runMode == RunningMode.Paused)
                runMode = RunningMode.Started;
        }

        /// <summary>
        /// Does nothing while the reading thread is alive. It must be called on the thread that
        /// should receive events, since the context is taken from it here. ErrorMsg shows
        /// "Connecting" until the first frame clears it.
        /// </summary>
        public void Start() {
            if (thread != null && thread.IsAlive)
                return;

            context = SynchronizationContext.Current;
            stopping = false;
            runMode = RunningMode.Started;
            ErrorMsg = MultiLanguageProvider.Instance.GetValue("MJPEGMsgs", "Connecting");
            thread = new Thread(Run) { IsBackground = true, Name = "MJPEG " + name };
            thread.Start();
        }

        /// <summary>
        /// Does not wait. Aborting makes a blocked GetResponse or Read throw, and the catch sees
        /// stopping set, so no error is reported. The field is copied first because Run may replace
        /// it.
        /// </summary>
        public void SignalToStop() {
            stopping = true;
            HttpWebRequest req = request;
            if (req != null)
                req.Abort();
        }

        public void WaitForStop() {
            // Skips joining when called on the reading thread itself, where Join would never
            // return.
            if (thread == null || thread == Thread.CurrentThread)
                return;
            thread.Join();
            thread = null;
        }

        /// <summary>
        /// The state and message change only after the thread has ended, so Run's Fail cannot
        /// overwrite them.
        /// </summary>
        public void Stop() {
            SignalToStop();
            WaitForStop();
            runMode = RunningMode.Stopped;
            ErrorMsg = MultiLanguageProvider.Instance.GetValue("MJPEGMsgs", "Stopped");
        }

        #region Stream reading

        private Uri AddressUri() {
            Uri uri;
            return Uri.TryCreate(address.Contains("://") ? address : "http://" + address, UriKind.Absolute, out uri) ? uri : null;
        }

        private string GetStreamUrl() {
            if (camBrand == CameraBrand.OTHER)
                return address;

            string path;
            switch (camBrand) {
                case CameraBrand.AXIS:
                    path = "/axis-cgi/mjpg/video.cgi";
                    if (width.HasValue && height.HasValue)
                        path += string.Format("?resolution={0}x{1}", width, height);
                    break;
                case CameraBrand.EDIMAX:
                    path = "/mjpg/video.mjpg";
                    break;
                // For the IP71xx model, channel 3 gives "/video3s1.mjpg"; a null or 0 channel
                // becomes 1.
                case CameraBrand.VIVOTEK:
                    // Video servers name the HTTP stream of each video input video<n>s1.mjpg.
                    path = camModel == (int)MjpegSeriesVivotek.IP71xx
                        ? string.Format("/video{0}s1.mjpg", Math.Max(channel ?? 1, 1)) : "/video.mjpg";
                    break;
                // Every brand without its own case uses this path.
                default:
                    path = "/cgi-bin/guest/Video.cgi?media=MJPEG";
                    break;
            }
            Uri uri = AddressUri();
            // The scheme in Address is dropped and http is always used; a Port value wins over a
            // port written in Address.
            return string.Format("http://{0}:{1}{2}", uri != null ? uri.Host : address, port ?? (uri != null ? uri.Port : 80), path);
        }

        /// <summary>
        /// The whole life of the reading thread. Any exception ends it and is reported through Fail
        /// unless a stop was asked for.
        /// </summary>
        private void Run() {
            try {
                HttpWebRequest req = WebRequest.CreateHttp(GetStreamUrl());
                if (!string.IsNullOrEmpty(username))
                    req.Credentials = new NetworkCredential(username, password);
                // The channels of one video server share a host; the default limit is two connections.
                req.ServicePoint.ConnectionLimit = int.MaxValue;
                // Published before stopping is checked, so a SignalToStop that comes during setup
                // either finds the request to abort or is seen here.
                request = req;
                if (stopping)
                    return;

                using (WebResponse response = req.GetResponse())
                using (Stream input = response.GetResponseStream()) {
                    byte[] chunk = new byte[64 * 1024];
                    // Holds the bytes not yet used between reads: part headers and any incomplete
                    // frame.
                    byte[] buffer = new byte[0];
                    int read;
                    // Ends on a stop or when Read returns 0 at the end of the stream.
                    while (!stopping && (read = input.Read(chunk, 0, chunk.Length)) > 0) {
                        buffer = Append(buffer, chunk, read);
                        int soi;
                        // Takes out every complete frame now in the buffer, dropping the part
                        // headers before each start marker.
                        while ((soi = buffer.Find(Soi)) >= 0) {
                            if (soi > 0)
                                buffer = Slice(buffer, soi);
                            int eoi = buffer.Find(Eoi);
                            // Without an end marker, the partial frame is kept from its start
                            // marker and the next chunk is appended to it.
                            if (eoi < 0)
                                break;
                            // Includes the two bytes of the end marker: a start marker at 0 and an
                            // end marker at 1000 give a 1002-byte frame, and the buffer then
                            // starts at byte 1002.
                            byte[] frame = new byte[eoi + 2];
                            Buffer.BlockCopy(buffer, 0, frame, 0, frame.Length);
                            buffer = Slice(buffer, frame.Length);
                            OnFrame(frame);
                        }
                        // Only part headers so far: keep the last byte, it may be the FF of a marker.
                        if (soi < 0 && buffer.Length > 1)
                            buffer = Slice(buffer, buffer.Length - 1);
                    }
                }
                // The server closed the stream without a stop being asked for, which counts as a
                // connection error.
                if (!stopping)
                    Fail("ErrConnection");
            }
            catch (Exception ex) {
                if (!stopping)
                    Fail(ErrorKey(ex));
            }
        }

        /// <summary>
        /// Frames are counted even while paused, so the counters keep showing traffic.
        /// </summary>
        private void OnFrame(byte[] frame) {
            Interlocked.Increment(ref framesReceived);
            Interlocked.Add(ref bytesReceived, frame.Length);
            // The field is checked first so a notification is posted only on the first frame after
            // an error or status text.
            if (!string.IsNullOrEmpty(errorMsg))
                ErrorMsg = string.Empty;
            if (runMode == RunningMode.Paused || FrameReady == null)
                return;

            FrameReadyEventArgs args;
            try {
                args = CreateFrameArgs(frame);
            }
            catch (Exception) {
                return; // a damaged frame is skipped
            }
            // FrameReady is read again when the posted action runs, so a handler removed in
            // between is not called.
            Raise(() => FrameReady?.Invoke(this, args));
        }

        /// <summary>
        /// The only member touching WPF. The bitmap is decoded and frozen here, on the reading
        /// thread, so the UI thread can use it.
        /// </summary>
        private static FrameReadyEventArgs CreateFrameArgs(byte[] frame) {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.StreamSource = new MemoryStream(frame);
            bitmap.EndInit();
            bitmap.Freeze();
            return new FrameReadyEventArgs { BitmapImage = bitmap, FrameBuffer = frame };
        }

        /// <summary>
        /// Marks the source disconnected, shows the localized text for the key and raises OnError
        /// with it on the captured context. The reading thread then ends, so Start can run again.
        /// </summary>
        private void Fail(string key) {
            runMode = RunningMode.Disconnected;
            ErrorMsg = MultiLanguageProvider.Instance.GetValue("MJPEGMsgs", key);
            ErrorEventArgs args = new ErrorEventArgs { ErrorMessage = errorMsg };
            Raise(() => OnError?.Invoke(this, args));
        }

        /// <summary>
        /// 404 gives ErrStreamNotFound, and 401 or 403 gives ErrCredentials. A malformed URI, an
        /// unsupported scheme or a failed name lookup gives ErrAddress, and anything else gives
        /// ErrConnection. The using disposes the error response, which may be null.
        /// </summary>
        private static string ErrorKey(Exception ex) {
            WebException we = ex as WebException;
            using (WebResponse response = we != null ? we.Response : null) {
                HttpStatusCode? status = (response as HttpWebResponse)?.StatusCode;
                if (status == HttpStatusCode.NotFound)
                    return "ErrStreamNotFound";
                if (status == HttpStatusCode.Unauthorized || status == HttpStatusCode.Forbidden)
                    return "ErrCredentials";
            }
            if (ex is UriFormatException || ex is NotSupportedException
                || (we != null && we.Status == WebExceptionStatus.NameResolutionFailure))
                return "ErrAddress";
            return "ErrConnection";
        }

        private void Raise(Action action) {
            SynchronizationContext c = context;
            // Runs inline when there is no context or the caller is already on it. Otherwise it
            // posts without waiting, so the reading thread does not block on the UI.
            if (c == null || c == SynchronizationContext.Current)
                action();
            else
                c.Post(delegate { action(); }, null);
        }

        /// <summary>
        /// Returns a new array of the old bytes followed by the first count bytes of chunk.
        /// </summary>
        private static byte[] Append(byte[] buffer, byte[] chunk, int count) {
            byte[] result = new byte[buffer.Length + count];
            Buffer.BlockCopy(buffer, 0, result, 0, buffer.Length);
            Buffer.BlockCopy(chunk, 0, result, buffer.Length, count);
            return result;
        }

        /// <summary>
        /// Returns the bytes from index from onward; from equal to the length gives an empty array.
        /// </summary>
        private static byte[] Slice(byte[] buffer, int from) {
            byte[] result = new byte[buffer.Length - from];
            Buffer.BlockCopy(buffer, from, result, 0, result.Length);
            return result;
        }

        #endregion

        #region IVideoSourceConfigurationSerialization Members

        /// <summary>
        /// The XML is Base64-encoded so it fits in a single text field. The brand is not part of
        /// it: it is kept in SingleIPCamDescription.CamBrand.
        /// </summary>
        public string SerializeConfiguration() {

            var config = new MJPGConfiguration();
            config.Name = this.name;
            config.Address = this.address;
            config.UserName = this.username;
            config.Password = this.password;
            config.Channel = this.channel;
            config.Port = this.port;
            config.Width = this.width;
            config.Height = this.height;
            config.CamModel = this.camModel;

            var resultConfig = string.Empty;

            using (var stream = new MemoryStream()) {
                XmlSerializer serializer = new XmlSerializer(typeof(MJPGConfiguration));
                serializer.Serialize(stream, config);
                // The stream holds the serializer's UTF-8 XML, which DeSerializeConfiguration
                // decodes as UTF-8.
                resultConfig = Convert.ToBase64String(stream.ToArray());
            }

            return resultConfig;
        }

        /// <summary>
        /// If decoding or parsing fails, the fields keep their current values and a default
        /// configuration is returned.
        /// </summary>
        public object DeSerializeConfiguration(SingleIPCamDescription descr) {

            var serializer = new XmlSerializer(typeof(MJPGConfiguration));
            MJPGConfiguration config = new MJPGConfiguration();

            try {
                // Set before decoding, so the brand is taken from descr even when the rest fails.
                this.camBrand = descr.CamBrand;
                byte[] data = System.Convert.FromBase64String(descr.Description);

                string xml = System.Text.Encoding.UTF8.GetString(data);
                config = (MJPGConfiguration)serializer.Deserialize(new StringReader(xml));

                this.name = config.Name;
                this.address = config.Address;
                this.username = config.UserName;
                this.password = config.Password;
                this.channel = config.Channel;
                this.port = config.Port;
                this.width = config.Width;
                this.height = config.Height;
                // A configuration without CamModel gives model 0.
                this.camModel = config.CamModel ?? 0;
            }
            catch (Exception) {

            }

            return config;
        }

        #endregion

        #region IVideoSourceCreator Members

        /// <summary>
        /// The brand is not in the configuration, so the new source is OTHER. A null config
        /// returns null, and any other type fails the cast.
        /// </summary>
        public IVideoSource CreateVideoSource(object config) {
            var decoderConfiguration = (MJPGConfiguration)config;
            if (decoderConfiguration != null) {
                // The initializer sets the private fields directly, so no property setter runs.
                var vs = new MjpegDecoder() {
                    name = decoderConfiguration.Name,
                    address = decoderConfiguration.Address,
                    username = decoderConfiguration.UserName,
                    password = decoderConfiguration.Password,
                    channel = decoderConfiguration.Channel,
                    port = decoderConfiguration.Port,
                    width = decoderConfiguration.Width,
                    height = decoderConfiguration.Height,
                    camModel = decoderConfiguration.CamModel ?? 0
                };
                return vs;
            }
            return null;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string name) {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion


        #region IVideoSource Members

        /// <summary>
        /// Raised on the captured context with a frozen bitmap and the raw JPEG bytes.
        /// </summary>
        public event EventHandler<FrameReadyEventArgs> FrameReady;

        /// <summary>
        /// Raised once per failure, after the reading thread has stopped reading.
        /// </summary>
        public event EventHandler<ErrorEventArgs> OnError;

        #endregion
    }
}
