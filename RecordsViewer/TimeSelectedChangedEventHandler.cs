/*
 * Handler signature for a selected-time change, taking the sender and routed event arguments.
 */
namespace RecordsViewer
{
    using System.Windows;

    public delegate void TimeSelectedChangedEventHandler(object sender, TimeSelectedChangedRoutedEventArgs e);
}
