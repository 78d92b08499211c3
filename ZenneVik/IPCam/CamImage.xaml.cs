using System.Windows.Controls;

namespace ZenneVik.IPCam
{
    /// <summary>
    /// One tile of the camera grid: the MJPEG frame, the camera name and the stream's error text.
    /// A GeoVision tile puts its WindowsFormsHost in the border instead.
    /// </summary>
    public partial class CamImage : UserControl
    {
        public CamImage()
        {
            InitializeComponent();
        }
    }
}
