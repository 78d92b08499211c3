using System;
using System.Xml.Serialization;

namespace ZenneVik {
    public enum CameraTypeStreaming { MultiHost, GeoVision}
    /// <summary>
    /// The values are single bits so they combine, e.g. Paused | Disconnected = 10.
    /// </summary>
    [FlagsAttribute]
    public enum RunningMode { Started = 1, Paused = 2, Stopped = 4, Disconnected = 8 }
    /// <summary>
    /// The order must match the cboxIPStream items in WEditGroup, which casts between the index and
    /// this enum.
    /// </summary>
    public enum StreamType { MJPEG, JPEG, MPEG, RTSP, GeoVision }
    /// <summary>
    /// The list of the supported Capture Screen size
    /// </summary>
    #region enum ClientResolutionsModes
    public enum ClientResolutionModes {
        Mode800x600,
        Mode1024x600,
        Mode1024x768,
        Mode1280x1024,
        Mode1280x800,
        Mode1366x768,
        Mode1440x900,
        Mode1680x1050,
        Mode1920x1080
    }
    #endregion

    #region enum CamLayoutViewMode
    /// <summary>
    /// Enumeration of Layout modes by number of cameras viewed
    /// </summary>
    public enum CamsLayoutView {
        ModeSingle,
        Mode2by2,
        Mode1and5,
        Mode1and7,
        Mode3by3,
        Mode2and8,
        Mode1and12,
        Mode4by4,
        Mode6by6,
        ModeFullScreen
    }
    #endregion

    #region enum GridDisplayMode
    /// <summary>
    /// Enumeration of Display modes type of screen used for displaying
    /// </summary>
    public enum GridDisplayMode {
        Windowed,
        FullscreenSingleCam,
        FullscreenMultiCam
    }
    #endregion

    #region CAM BRANDS
    /// <summary>
    /// The order must match the cBox_Manifacturer items in WEditGroup, which casts the index to
    /// this enum.
    /// </summary>
    [Serializable()]
    public enum CameraBrand {
        AXIS,
        EDIMAX,
        VIVOTEK,
        AVTECH,
        OTHER
    }    
    public enum MjpegSeriesVivotek {  //used for allow setting of the Channel
        General,
        IP71xx,
    }
    
    public enum MjpegSeriesAxis {
        General
    }
    
    public enum MjpegSeriesEdimax {
        General,
        /// <summary>
        /// Description gives this value a readable label, "Series IC-3xxx".
        /// </summary>
        [System.ComponentModel.Description("Series IC-3xxx")]
        IC3xxx
    }
    
    public enum MjpegSeriesAVTECH {
        General,        
    }
    #endregion
}
