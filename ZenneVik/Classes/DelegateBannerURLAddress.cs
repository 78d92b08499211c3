/*
 * Declares the delegate type used to pass a banner URL string to a handler.
 */
using System.Windows;
using System.Windows.Controls;
using ZalreVia.MultiLanguage;

namespace ZenneVik.Classes {
#region billboard banner url address DelegateBannerURLAddress
public delegate void DelegateBannerURLAddress(string Url);
#endregion
}
