/*
 * A WPF binding converter that chooses a tree-node icon from the kind of item a node holds. Five
 * icons are loaded into static fields and shared by every instance. Convert checks whether the
 * item is a group or a host, then the type of its GroupType or HostType, to pick one. Conversion
 * works one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows;

namespace ZenneVik.UCTviewHosts
{
    public class ItemIconConverter : IValueConverter
    {
        public ItemIconConverter()
        {
            // Each static field is filled only while still null, so the first converter loads the
            // images and later instances reuse them.
            if (analogMultiHostGroup == null)
                analogMultiHostGroup = CreateImage("pack://application:,,,/ZenneVik;component/UCTViewHosts/Images/multi.png");

            if (analogHost == null)
                analogHost = CreateImage("pack://application:,,,/ZenneVik;component/UCTViewHosts/Images/groupA.png");

            if (analogGroup == null)
                analogGroup = CreateImage("pack://application:,,,/ZenneVik;component/UCTViewHosts/Images/single.png");

            // Uses the same multi.png as analogMultiHostGroup, but as a separate BitmapImage
            // object.
            if (digitalGroup == null)
                digitalGroup = CreateImage("pack://application:,,,/ZenneVik;component/UCTViewHosts/Images/multi.png");

            if (digitalHost == null)
                digitalHost = CreateImage("pack://application:,,,/ZenneVik;component/UCTViewHosts/Images/groupD.png");
        }

        static BitmapImage analogMultiHostGroup;
        static BitmapImage analogHost;
        static BitmapImage digitalGroup;
        static BitmapImage analogGroup;
        static BitmapImage digitalHost;

        /// <summary>
        /// UriSource has to be set between BeginInit and EndInit. The pack URIs refer to resources
        /// inside the ZenneVik assembly.
        /// </summary>
        BitmapImage CreateImage(string uri)
        {
            BitmapImage result = new BitmapImage();
            result.BeginInit();
            result.UriSource = new Uri(uri);
            result.EndInit();
            return result;
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TreeItem item = value as TreeItem;
            // Null and non-TreeItem values throw instead of returning no icon.
            if (item == null)
                throw new ArgumentException("Illegal item type");


            //Ако е група
            if (item is GroupTreeItem)
            {
                GroupTreeItem grItem = item as GroupTreeItem;

                if (grItem.GroupType is ListServersGroup)
                {
                    //ако е мултихост група
                    if ((grItem.GroupType as ListServersGroup).IsMultiHost)
                    {
                        return analogMultiHostGroup;
                    }

                    // Any analog server group that is not multi-host gets the analogHost icon.
                    return analogHost;
                }

                if (grItem.GroupType is ListIPServersGroup)
                {
                    return digitalGroup;
                }
            }
            else if (item is HostTreeItem)
            {
                HostTreeItem host = item as HostTreeItem;

                // A host whose ListServersGroup is not multi-host matches no branch and falls
                // through to null.
                if (host.HostType is ListServersGroup) //ако е мултихост група връзки
                {
                    if ((host.HostType as ListServersGroup).IsMultiHost)
                    {
                        return analogMultiHostGroup;
                    }
                }
                else
                    if (host.HostType is SingleServerSettings)
                    {
                        return analogGroup;
                    }
                    else
                        if (host.HostType is SingleIPCamDescription)
                        {
                            // GeoVision streams are shown with the analog icon, and every other
                            // stream type with the digital one.
                            if ((host.HostType as SingleIPCamDescription).Stream == StreamType.GeoVision)
                                return analogHost;
                            else
                                return digitalHost;
                        }
            }
            // Returned for unmatched combinations, such as a group whose GroupType is neither list
            // type.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way binding is supported.
            throw new NotSupportedException();
        }

        #endregion
    }
}
