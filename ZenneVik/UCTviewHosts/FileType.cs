/*
 * Enum with two values telling video files from audio files.
 */
using System.Windows;
using System.Windows.Forms.Integration;

namespace ZenneVik.UCTviewHosts {
    public enum FileType {
        /// <summary>
        /// Value zero, so an unset FileType defaults to VideoFile.
        /// </summary>
        VideoFile,
        AudioFile
    }
}
