/*
 * Event payloads: one carries a frame as a BitmapImage plus raw bytes, the other an error message.
 */
using System;
using System.Windows.Media.Imaging;

namespace ZenneVik.IPCam.MJPEG
{
    public class FrameReadyEventArgs : EventArgs
    {
        public BitmapImage BitmapImage;
        public byte[] FrameBuffer;
    }

    public class ErrorEventArgs : EventArgs
    {
        public string ErrorMessage;
    }
}
