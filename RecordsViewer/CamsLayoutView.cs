/*
 * Names the camera grid layouts, from a single view up to six by six, plus full screen.
 */
namespace RecordsViewer
{
    public enum CamsLayoutView
    {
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
}
