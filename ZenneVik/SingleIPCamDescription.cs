using System;
using ZenneVik.IPCam;
using ZenneVik.IPCam.GeoVision;
using ZenneVik.IPCam.MJPEG;

namespace ZenneVik
{
    /// <summary>
    /// One IP camera of an IP-camera group, stored as an IPServer element. Description holds the
    /// decoder's configuration as written by its SerializeConfiguration.
    /// </summary>
    [Serializable()]
    public class SingleIPCamDescription
    {
        private CameraBrand camBrand = CameraBrand.OTHER;

        public CameraBrand CamBrand
        {
            get { return camBrand; }
            set { camBrand = value; }
        }

        private StreamType stream = StreamType.MJPEG;

        public StreamType Stream
        {
            get { return stream; }
            set { stream = value; }
        }

        private string description = string.Empty;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// The decoder of its stream, configured from Description.
        /// </summary>
        public IVideoSource GetVideoSource()
        {
            IVideoSource source = stream == StreamType.GeoVision ? (IVideoSource)new GeoVisionDecoder() : new MjpegDecoder();
            source.DeSerializeConfiguration(this);
            return source;
        }

        public string GetCamName()
        {
            return GetVideoSource().Name;
        }
    }
}
