/*
 * Holds a GeoVision camera's serializable settings: display name, address, login, the camera
 * index, and three separate ports for commands, data and audio.
 */
using System;
using System.Xml.Serialization;

namespace ZenneVik.IPCam.GeoVision {
    [Serializable]
    public class GeoVisionConfiguration {
        public string Name=string.Empty;
        public string Address=string.Empty;
        public string UserName = string.Empty;
        public string Password = string.Empty;        
        public int CamIndex { get; set; }
        public int PortCmd { get; set; }
        public int PortData { get; set; }
        public int PortAudio { get; set; }
    }
}
