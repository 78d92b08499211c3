/*
 * Plays a GeoVision camera feed by hosting a LiveX ActiveX control inside a caller-supplied
 * WindowsFormsHost. Connection settings sit in private fields until Start copies them into a new
 * control, connects and begins playback. Pause, Resume, FramesReceived and Stop then reach that
 * control through wfhost.Child, and runMode records which of these calls ran last. The same
 * settings can be saved as Base64-encoded XML and loaded back, or used to build a fresh decoder.
 */
using System;
using System.Linq;
using System.Web;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using ZenneVik.IPCam.MJPEG;
using System.Windows.Forms.Integration;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace ZenneVik.IPCam.GeoVision {
    public class GeoVisionDecoder : IVideoSource, INotifyPropertyChanged {

        private StreamType stream = StreamType.GeoVision;
        private CameraBrand camBrand = CameraBrand.OTHER;
        private string address = string.Empty;
        private string username = string.Empty;
        private string password = string.Empty;
        private string name = string.Empty;
        /// <summary>
        /// Defaults for the command, data and audio ports; Start passes each one to the matching
        /// port property of the control.
        /// </summary>
        private int portCmd = 4550;
        private int portData = 5550;
        private int portAudio = 6550;
        /// <summary>
        /// Must be assigned before Start, which puts the new control into its Child; the other
        /// playback members then find the control there.
        /// </summary>
        public WindowsFormsHost wfhost;

        public StreamType Stream {
            get { return stream; }
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public string Address {
            get { return address; }
            set { address = value; }
        }

        public int PortCmd {
            get { return portCmd; }
            set { portCmd = value; }
        }

        public int PortData {
            get { return portData; }
            set { portData = value; }
        }

        public int PortAudio {
            get { return portAudio; }
            set { portAudio = value; }
        }

        private RunningMode runMode;

        private int camIndex;
        public int CamIndex {
            get { return camIndex; }
            set { camIndex = value; }
        }

        public string UserName {
            get { return username; }
            set { username = value; }
        }

        public string Password {
            get { return password; }
            set { password = value; }
        }

        private int? port;
        public int? Port { get { return port; } set { port = value; } }

        private object userData;
        public object UserData { get { return userData; } set { userData = value; } }


        public void SignalToStop() {
            
        }

        public void WaitForStop() {
            
        }

        private int framesReceived;
        public int FramesReceived {
            get {
                // Reports zero unless the last call left the decoder Started, so a paused or
                // stopped decoder shows no frame rate.
                if (runMode != RunningMode.Started)
                    return 0;

                int frames = Convert.ToInt32(((wfhost.Child as AxLIVEXLib.AxLiveX).GetFrameRate()));
                framesReceived = 0;
                return frames;
            }
        }

        public int BytesReceived {
            get {
                return 0;
            }
        }

        private string errorMsg;
        public string ErrorMsg { get { return errorMsg; } set { errorMsg = value; } }

        /// <summary>
        /// The setter ignores its value, so this always reads CameraBrand.OTHER.
        /// </summary>
        public CameraBrand CamBrand { get { return camBrand; } set { ; } }

        public GeoVisionDecoder() {

        }

        public RunningMode RunMode {
            get {
                return runMode;
            }
        }

        public int getFrames() {
            // Parses the text form of the control's frame rate; int.Parse throws if that text is
            // not a whole number, such as "12.5".
            return int.Parse((wfhost.Child as AxLIVEXLib.AxLiveX).GetFrameRate().ToString());
        }

        public void Pause() {
            // Unlike Resume, the mode changes before the control call, so it reads Paused even if
            // PauseX throws.
            runMode = RunningMode.Paused;
            (wfhost.Child as AxLIVEXLib.AxLiveX).PauseX();
        }

        public void Resume() {
            (wfhost.Child as AxLIVEXLib.AxLiveX).ResumeX();
            runMode = RunningMode.Started;
        }

        public void Start() {
           
            // A new control is built on every Start, so settings changed after Start take effect
            // only on the next Start.
            AxLIVEXLib.AxLiveX ax = new AxLIVEXLib.AxLiveX();
            ax.Name = name;
            wfhost.Child = ax;
            // The control is attached to the host and created before any property is set, because
            // an AxHost control needs its ActiveX instance before most of its properties can be
            // used.
            ax.CreateControl();
            ax.IpAddress = address;
            ax.UserName = username;
            ax.Password = password;
            ax.DataPort = portData;
            ax.CommandPort = portCmd;
            ax.AudioDataPort = portAudio;
            ax.DisablePWD = true;
            ax.FixSize = true;
            
            ax.EnableDirectDraw(true);
            ax.EnableVidDecoder(true);
            ax.EnableRSAEncrypt(true);
            // Converts through text to a short, so a CamIndex outside -32768..32767, such as
            // 40000, throws an OverflowException here.
            ax.DefaultCam = short.Parse(camIndex.ToString());
            ax.Connect();
            
            ax.EnableAutoScreenSize(true);
            ax.PlayX();
            // Set only after PlayX returns, so a failure while connecting or playing leaves the
            // earlier mode in place.
            runMode = RunningMode.Started;  
            
          
        }

        public void Stop() {
            // Returns early when there is no host or control, or when the decoder is already
            // Stopped, so a second Stop does nothing.
            if (wfhost == null || wfhost.Child == null || runMode == RunningMode.Stopped)
                return;

            (wfhost.Child as AxLIVEXLib.AxLiveX).StopX();
            (wfhost.Child as AxLIVEXLib.AxLiveX).Dispose();
            // The host itself is disposed along with the control, so another Start needs a new
            // wfhost.
            wfhost.Dispose();
            runMode = RunningMode.Stopped;
        }

        #region IVideoSourceConfigurationSerialization Members

        public string SerializeConfiguration() {

            var config = new GeoVisionConfiguration();
            config.Address = this.address;
            config.Name = this.name;
            config.CamIndex = this.camIndex;
            config.PortCmd = this.portCmd;
            config.PortData = this.portData;
            config.PortAudio = this.portAudio;
            config.UserName = this.username;
            config.Password = this.password;

            var resultConfig = string.Empty;

            // XmlSerializer writes UTF-8 into the stream, and the raw bytes are Base64-encoded;
            // DeSerializeConfiguration reverses both steps.
            using (var stream = new MemoryStream()) {
                XmlSerializer serializer = new XmlSerializer(typeof(GeoVisionConfiguration));
                serializer.Serialize(stream, config);
                resultConfig = Convert.ToBase64String(stream.ToArray());
            }

            return resultConfig;
        }

        public object DeSerializeConfiguration(SingleIPCamDescription descr) {

            var serializer = new XmlSerializer(typeof(GeoVisionConfiguration));
            GeoVisionConfiguration config = new GeoVisionConfiguration();

            // Any failure in decoding or parsing is swallowed: the fields stay unchanged and the
            // empty configuration made above is returned.
            try {
                byte[] data = System.Convert.FromBase64String(descr.Description);

                string xml = System.Text.Encoding.UTF8.GetString(data);
                config = (GeoVisionConfiguration)serializer.Deserialize(new StringReader(xml));

                this.Address = config.Address;
                this.name = config.Name;
                this.camIndex = config.CamIndex;
                this.portCmd = config.PortCmd;
                this.portData = config.PortData;
                this.portAudio = config.PortAudio;
                this.username = config.UserName;
                this.password = config.Password;
            }
            catch (Exception) {

            }

            return config;
        }

        #endregion

        #region IVideoSourceCreator Members

        public IVideoSource CreateVideoSource(object config) {
            // A non-null object of another type makes this cast throw; null passes it and leads to
            // the null return.
            var decoderConfiguration = (GeoVisionConfiguration)config;
            if (decoderConfiguration != null) {
                // Only name, address, user name and password are copied; the ports and camera
                // index keep their field defaults (4550, 5550, 6550 and 0).
                var vs = new GeoVisionDecoder() {
                    name = decoderConfiguration.Name,
                    address = decoderConfiguration.Address,
                    username = decoderConfiguration.UserName,
                    Password = decoderConfiguration.Password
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


        public event EventHandler<FrameReadyEventArgs> FrameReady {
            // The accessors store no handlers, so subscribing has no effect; the control draws the
            // video itself inside wfhost.
            add { }
            remove { }
        }


        public event EventHandler<ZenneVik.IPCam.MJPEG.ErrorEventArgs> OnError {
            add { }
            remove { }
        }


        #endregion
    }
}
