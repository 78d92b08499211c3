/*
 * A byte-pattern search that returns the index of the first match of search inside buff, or -1
 * when there is none.
 */
namespace ZenneVik.IPCam.MJPEG
{
    public static class Extensions
    {
        public static int Find(this byte[] buff, byte[] search)
        {
            // The bound stops at the last start where the whole pattern still fits, so a 5-byte
            // buff and a 2-byte search try i from 0 to 3.
            for (int i = 0; i <= buff.Length - search.Length; i++)
            {
                if (buff[i] != search[0]) continue;

                bool ok = true;
                for (int j = 1; j < search.Length; j++)
                {
                    if (buff[i + j] == search[j]) continue;

                    ok = false;
                    break;
                }

                if (ok)
                {
                    return i;
                }
            }

            return -1;
        }

    }
}
