/*
 * Declares the callback signature for passing a banner URL as one string.
 */
namespace RecordsViewer.Classes
{
    public delegate void DelegateBannerURLAddress(string Url);
}
