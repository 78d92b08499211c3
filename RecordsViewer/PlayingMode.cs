/*
 * Playback states: stopped, playing or paused.
 */
namespace RecordsViewer
{
    public enum PlayingMode
    {
        isStopped,
        isPlaying,
        isPaused
    }
}
