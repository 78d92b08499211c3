/*
 * Holds an MJPEG camera's serializable settings; channel, port, size and model are nullable, so a
 * value that was never set stays null rather than zero.
 */
using System;
using System.Xml.Serialization;

namespace ZenneVik {
    [Serializable]
    public class MJPGConfiguration {
        public string Name=string.Empty;
        public string Address=string.Empty;
        public string UserName=string.Empty;
        public string Password = string.Empty;
        public int? Channel = null;
        public int? Port = null;
        public int? Width = null;
        public int? Height = null;
        public int? CamModel = null;
    }
    
}
