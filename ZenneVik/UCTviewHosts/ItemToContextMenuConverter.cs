using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace ZenneVik.UCTviewHosts
{
    /// <summary>
    /// Returns one of the static menus below. They must be assigned before the tree binds, or items
    /// get a null menu.
    /// </summary>
    [ValueConversion(typeof(TreeItem), typeof(ContextMenu))]
    public class ItemToContextMenuConverter : IValueConverter
    {
        /// <summary>
        /// Context menu that is shown when we right click on a host
        /// </summary>
        public static ContextMenu CMConnectableHost;

        /// <summary>
        /// Context menu that is shown when we right click on analog group
        /// </summary>
        public static ContextMenu CMAnalogGroup;

        /// <summary>
        /// Context menu that is shown when we right click at menu for either multihost or single host analog host
        /// </summary>
        public static ContextMenu CMConnect;

        /// <summary>
        /// Context menu that is shown when we right click on digital group
        /// </summary>
        public static ContextMenu CMDigitalGroup;

        /// <summary>
        /// Unlike ItemIconConverter, a value that is not a TreeItem gives null instead of an
        /// exception, so the item just has no menu.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TreeItem item = value as TreeItem;
            if (item == null)
                return null;

            //Ако е група
            if (item is GroupTreeItem)
            {
                GroupTreeItem grItem = item as GroupTreeItem;

                if (grItem.GroupType is ListServersGroup)
                {
                    return CMAnalogGroup;
                }

                if (grItem.GroupType is ListIPServersGroup)
                {
                    return CMDigitalGroup;
                }
            }
            else if (item is HostTreeItem)
            {
                HostTreeItem host = item as HostTreeItem;

                // Every host kind, multi-host or single, gets the same connectable-host menu.
                if (host.HostType is ListServersGroup)
                {
                    return CMConnectableHost;
                }
                if (host.HostType is SingleServerSettings)
                {
                    return CMConnectableHost;
                }
                if (host.HostType is SingleIPCamDescription)
                {
                    return CMConnectableHost;
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
