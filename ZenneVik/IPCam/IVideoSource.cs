/*
 * Defines the contract for a camera video source: connection settings, counters, run state, start,
 * pause and stop control, and error and frame events. Each implementation also turns its settings
 * into a stored camera description and reads them back, and it can build a new source from a
 * settings object. Delegate types for stream-selection and frame-rate events are declared
 * alongside it.
 */
using System;
using ZenneVik.IPCam.MJPEG;

namespace ZenneVik.IPCam {
    public interface IVideoSource {                   
        event EventHandler<ErrorEventArgs> OnError;
        event EventHandler<FrameReadyEventArgs> FrameReady;

        string Address { get; set; }
        int? Port { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        int FramesReceived { get; }
        int BytesReceived { get; }
        object UserData { get; set; }
        RunningMode RunMode { get; }

        void Start();
        void Pause();
        void Resume();

        void SignalToStop();
        void WaitForStop();
        void Stop();

        string Name { get; }      
        string   ErrorMsg { get; set; }
        StreamType Stream { get; }
        CameraBrand CamBrand { get; set; }

        string SerializeConfiguration();
        object DeSerializeConfiguration(SingleIPCamDescription reader);
        IVideoSource CreateVideoSource(object config);
    }

    //The event handler delegate for handling events when stream is selected
    public delegate void StreamSelectedEventHandler(object sender, StreamSelectedArgs e);
    //The event handler delegate for handling event for framerate
    public delegate void FPSEventHandler(object sender, FPSArgs e);
}
