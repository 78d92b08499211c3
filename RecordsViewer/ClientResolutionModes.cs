/*
 * Lists screen resolutions with fixed values 0 to 8, so stored numbers keep their meaning.
 */
namespace RecordsViewer
{
    public enum ClientResolutionModes
    {
        Mode800x600 = 0,
        Mode1024x600 = 1,
        Mode1024x768 = 2,
        Mode1280x1024 = 3,
        Mode1280x800 = 4,
        Mode1366x768 = 5,
        Mode1440x900 = 6,
        Mode1680x1050 = 7,
        Mode1920x1080 = 8
    }
}
