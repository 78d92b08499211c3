/*
 * Plays an internet radio stream through the native BASS library on a background thread. The
 * caller uses InitAudio, then PlayMusic with a URL, and StopMusic to end playback. When
 * initialisation fails or the stream cannot be opened, the CannotPlay event carries a localised
 * message. The worker creates the stream and polls once a second until the position equals the
 * length. It also stops when booAbortMusic is set or a newer PlayMusic call replaces playThread,
 * and those two fields are the state shared between the caller and the worker.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace ZenneVik
{
    /// <summary>
    /// This class helps you to play a simple URL with Bass library.
    /// </summary>
    public class RadioPlayer
    {
        #region
        /// <summary>
        /// Expressed in hundredths; SetVolume divides by 100, so 50 is passed to BASS as 0.5f.
        /// </summary>
        private int volume = 50;

        public int Volume
        {
            get { return volume; }
            // Only stores the value. It reaches BASS at the next SetVolume call or when a worker
            // starts playing.
            set { volume = value; }
        }

        public void SetVolume()
        {
            SetVolume(volume);
        }

        /// <summary>
        /// Does nothing while no worker thread is alive: vol is neither stored nor applied. While
        /// playing, it stores vol and passes vol / 100.0f to BASS, so 75 becomes 0.75f.
        /// </summary>
        public void SetVolume(int vol)
        {
            if (playThread != null && playThread.IsAlive)
            {
                if (volume != vol)
                    volume = vol;

                BASS_SetVolume(vol / 100.0f);
            }
        }

        /// <summary>
        /// public method InitAudio
        /// </summary>
        /// <returns></returns>
        public bool InitAudio()
        {
            // True means the native call completed without a .NET exception. The bool that
            // BASS_Init returns is not examined.
            bool booSuccess = false;
            try
            {

                BASS_Init(-1, 44100, BASS_DEVICE_DEFAULT, IntPtr.Zero, 0);

                booSuccess = true;
            }

            catch
            {
                // Any exception from the call lands here, such as bass.dll or its entry point
                // failing to load. The message is looked up by key in the WindowSettings section.
                if (cannotPlay != null)
                {
                    string s =
                    ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue("WindowSettings",
                            "codeErrMissingBass");

                    cannotPlay(this, s);
                }

            }

            return booSuccess;
        }

        /// <summary>
        /// public method PlayMusic
        /// </summary>
        /// <param name="streamURL"></param>
        public void PlayMusic(string streamURL)
        {
            // Cleared before the new thread starts, so that an earlier StopMusic does not end the
            // new worker at once.
            booAbortMusic = false;


            // playThread is replaced without stopping any earlier thread, so call StopMusic first.
            // An earlier thread that is still connecting or sleeping then ends when it sees that
            // it is no longer playThread.
            playThread = new Thread(MusicThread);
            playThread.Name = "BackgroundMusic";
            playThread.IsBackground = true;
            playThread.Start(streamURL);
        }

        /// <summary>
        /// Stop a radio connection 
        /// </summary>
        public void StopMusic()
        {
            // Join waits at most one second. The worker checks the flag only between one-second
            // sleeps, so it may still be running when this returns.
            booAbortMusic = true;

            if (playThread != null && playThread.IsAlive)
                playThread.Join(1000);
        }

        #endregion
        
        #region
        /// <summary>
        /// Set by PlayMusic and StopMusic on the caller's thread and read by the worker loop.
        /// </summary>
        private bool booAbortMusic = false;
        #endregion


        #region

        /// <summary>
        /// Marks the current worker. A worker that finds another thread here stops looping and
        /// leaves the device to the newer one.
        /// </summary>
        private Thread playThread;
        #endregion

        #region
        public delegate void CannotPlayEventHandller(RadioPlayer pl, string e);
        private CannotPlayEventHandller cannotPlay;
        public event CannotPlayEventHandller CannotPlay
        {
            // Synchronized locks the instance during add and remove, so subscribers added or
            // removed at the same moment are not lost.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            add
            {
                cannotPlay += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]

            remove
            {
                cannotPlay -= value;
            }
        }
        #endregion

        #region

        private void MusicThread(object state)
        {
            string url = state as string;

            IntPtr stream = IntPtr.Zero;
            Int64 length = 0;

            stream = BASS_StreamCreateURL(url, 0, BASS_STREAM_AUTOFREE | BASS_STREAM_BLOCK | BASS_STREAM_STATUS,
                        IntPtr.Zero, IntPtr.Zero);


            // The length is read before the handle is checked. With a zero handle it goes unused,
            // because the loop below runs only for a valid stream.
            length = BASS_ChannelGetLength(stream, BASS_POS_BYTE);

            if (stream == IntPtr.Zero)
                if (cannotPlay != null)
                {
                    string serr =
                       ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue("WindowSettings", "codeErrServer");
                    cannotPlay(this, serr);
                }

            if (stream != IntPtr.Zero)
            {
                // playThread.IsAlive is true here, so the stored volume is actually applied.
                SetVolume();

                BASS_ChannelPlay(stream, false);

                // Ends only when the position exactly equals the length read at the start, or
                // through the checks inside the loop.
                while (BASS_ChannelGetPosition(stream, BASS_POS_BYTE) != length)
                {
                    // Checked once per second, so a stop request or a replaced worker is noticed
                    // after up to about a second.
                    if (booAbortMusic || playThread != Thread.CurrentThread)
                        break;

                    Thread.Sleep(1000);
                }
            }
            // BASS_Free runs even when no stream was created and releases the device, unless a
            // newer PlayMusic thread uses it. InitAudio must be called again before the next
            // PlayMusic.
            BASS_StreamFree(stream);
            if (playThread == Thread.CurrentThread)
                BASS_Free();
            BASS_ChannelStop(stream);

        }
        #endregion

        #region

        #region
        /// <summary>
        /// Bit flags combined with | in the BASS_StreamCreateURL call. The values must match the
        /// definitions in the native library.
        /// </summary>
        private const UInt32 BASS_STREAM_AUTOFREE = 0x40000;
        private const UInt32 BASS_STREAM_BLOCK = 0x100000;
        private const UInt32 BASS_STREAM_DECODE = 0x200000;
        private const UInt32 BASS_STREAM_STATUS = 0x800000;

        private const UInt32 BASS_POS_BYTE = 0;
        private const UInt32 BASS_DEVICE_DEFAULT = 2;
        #endregion

        #region
        /// <summary>
        /// Each import binds to the exact export name in bass.dll, and the DLL loads on the first
        /// call. A missing DLL therefore shows up as an exception at that first call, which
        /// InitAudio catches.
        /// </summary>
        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_Init(int device, UInt32 freq, UInt32 flags, IntPtr win, UInt32 clsid);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_Free();

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_ChannelStop(IntPtr handle);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int BASS_ChannelGetLength(IntPtr handle, UInt32 mode);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_StreamFree(IntPtr handle);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int BASS_ChannelGetPosition(IntPtr handle, UInt32 mode);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_ChannelPlay(IntPtr handle, bool restart);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_SetVolume(float volume);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr BASS_StreamCreateFile(bool mem, string file, UInt32 offset,
            UInt32 offsethigh, UInt32 length, UInt32 lengthhigh, UInt32 flags);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr BASS_StreamCreateURL(string url, UInt32 offset, UInt32 flags,
            IntPtr downlproces, IntPtr users);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_SampleFree(IntPtr handle);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr BASS_SampleGetChannel(IntPtr handle, bool onlynew);

        [DllImport("bass.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool BASS_SampleStop(IntPtr handle);
        #endregion

        

        #endregion
    }
}
