/*
 * Size classes from Small to VeryBig, plus an Unknown value.
 */
namespace RecordsViewer
{
    public enum ResolutionMode
    {
        Small,
        Normal,
        Big,
        VeryBig,
        Unknown
    }
}
