/*
 * Two routed-event argument types carry data up the WPF element tree: one holds the camera info
 * and type strings of a chosen stream, the other a frames-per-second count.
 */
using System.Windows;

namespace ZenneVik.IPCam
{
    public class StreamSelectedArgs : RoutedEventArgs
    {
        public string CamInfo { get; private set; }
        public string CamType { get; private set; }

        public StreamSelectedArgs(RoutedEvent routedEvent, string camInfo, string camType)
            : base(routedEvent)
        {
            CamInfo = camInfo;
            CamType = camType;
        }
    }

    public class FPSArgs : RoutedEventArgs
    {
        public int Fps { get; set; }

        public FPSArgs(RoutedEvent routedEvent, int fps)
            : base(routedEvent)
        {
            Fps = fps;
        }
    }
}
