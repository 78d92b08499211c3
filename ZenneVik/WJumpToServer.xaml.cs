/*
 * Search dialog that lists the servers of every group in a HostsSettings, except multi-host
 * groups, and narrows the list by case-insensitive substring as the user types. Execute must be
 * called to open it, because it stores the settings object that the filter handler reads again on
 * every keystroke. When the user accepts a server by button, double-click or Enter, Execute finds
 * which group holds it. It then writes that group's index and the server's index back into
 * SelectedServerGroup and SelectedServer. Arrow and page keys move the selection from anywhere in
 * the window.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace ZenneVik
{
	/// <summary>
	/// Логика взаимодействия для WJumpToServer.xaml
	/// </summary>
	public partial class WJumpToServer : Window
    {
        HostsSettings hSett;
        /// <summary>
        /// The same collection is cleared and refilled on each filter change, so the list view
        /// keeps one source.
        /// </summary>
        public ObservableCollection<SingleServerSettings> Servers = new ObservableCollection<SingleServerSettings>();
        public WJumpToServer()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Starts empty, and every name contains the empty string, so the first listing shows every
        /// server outside multi-host groups.
        /// </summary>
        string filter = string.Empty;
        
        public bool Execute(HostsSettings hsett)
        {
            hSett = hsett;
            foreach (ListServersGroup Group in hSett.LstServersGroup)
            {
                if (Group.IsMultiHost)
                    continue;

                foreach (SingleServerSettings item in Group.LstServers)
                {
                    if (item.SrvName.ToLower().Contains(filter))
                        Servers.Add(item);
                }
            }
            lviewResults.ItemsSource = Servers;
            tboxFilter.Focus();
            if (this.ShowDialog() == true)
            {
                SingleServerSettings server;
                // buttonSend_Click closes with true only when an item is selected, so server is
                // set here.
                server = lviewResults.SelectedItem as SingleServerSettings;
                foreach (ListServersGroup Group in hSett.LstServersGroup)
                {
                    if (Group.IsMultiHost)
                        continue;
                    // The loop doesn't stop at the first match, so if one server object sits in
                    // several groups, the last group wins.
                    if (Group.LstServers.Contains(server))
                    {
                        hSett.SelectedServerGroup = hSett.LstServersGroup.IndexOf(Group);
                        hSett.SelectedServer = Group.LstServers.IndexOf(server);
                    }
                }
                return true;
            }
            else
            {
                return false;
            }

        }

        private void lblCaption_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void buttonSend_Click(object sender, RoutedEventArgs e)
        {

            if (lviewResults.SelectedItem == null)
            {
                lblError.Visibility = System.Windows.Visibility.Visible;
                return;
            }
            // Puts the chosen name in the caption just before the window closes.
            lblCaption.Content = (lviewResults.SelectedItem as SingleServerSettings).SrvName;
            this.DialogResult = true;
            
        }

        private void tboxFilter_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (lblError.Visibility == System.Windows.Visibility.Visible)
            {
                lblError.Visibility = System.Windows.Visibility.Collapsed;
            }
                
            Servers.Clear();
            // Lowercases the text to match the lowercased names, so "CAM" and "cam" find the same
            // servers.
            filter = tboxFilter.Text.ToLower();
            foreach (ListServersGroup Group in hSett.LstServersGroup)
            {
                if (Group.IsMultiHost)
                    continue;

                foreach (SingleServerSettings item in Group.LstServers)
                {
                    if (item.SrvName.ToLower().Contains(filter))
                        Servers.Add(item);
                }
            }
            lviewResults.ItemsSource = Servers;

            if (Servers.Count != 0)
            {
                // Selects the first match so Enter accepts it without touching the list.
                lviewResults.SelectedIndex = 0;
                lviewResults.ScrollIntoView(lviewResults.Items[0]);
            }
        }

        private void lviewResults_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // buttonSend_Click doesn't read its event arguments, so passing null is harmless.
            buttonSend_Click(sender, null);
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter accepts only with a selection; if nothing is selected, Enter falls through to
            // the navigation below and does nothing.
            if (e.Key == Key.Enter && lviewResults.SelectedIndex != -1)
            {
                buttonSend_Click(sender, null);
                e.Handled = true;
            }

            if (lviewResults.Items.Count == 0)
                return;

            if (e.Key == Key.Down)
            {
                // From no selection (-1) Down picks the first item; at the last item it stays put.
                if (lviewResults.SelectedIndex < lviewResults.Items.Count - 1)
                {
                    lviewResults.SelectedIndex = lviewResults.SelectedIndex + 1;
                    lviewResults.ScrollIntoView(lviewResults.SelectedItem);
                }
                    
            }
            else

            if (e.Key == Key.Up)
            {
                if (lviewResults.SelectedIndex > 0)
                {
                    lviewResults.SelectedIndex = lviewResults.SelectedIndex - 1;
                    lviewResults.ScrollIntoView(lviewResults.SelectedItem);
                }
            }
            else

                if (e.Key == Key.PageDown )
                {
                    // Pages move eight rows; with 20 items, index 5 goes to 13, while index 15
                    // fails the check (15 < 12) and clamps to the last item, 19.
                    if (lviewResults.SelectedIndex < lviewResults.Items.Count - 8)
                    {
                        lviewResults.SelectedIndex = lviewResults.SelectedIndex + 8;
                    }
                    else
                    { 
                        lviewResults.SelectedIndex = lviewResults.Items.Count - 1;
                    }
                    lviewResults.ScrollIntoView(lviewResults.SelectedItem);
                }
                else

                    if (e.Key == Key.PageUp)
                    {
                        // Index 10 moves back to 2; anything at 7 or below, including no
                        // selection, goes to the first item.
                        if (lviewResults.SelectedIndex > 7)
                        { 
                            lviewResults.SelectedIndex = lviewResults.SelectedIndex - 8;
                        }
                        else 
                        {
                            lviewResults.SelectedIndex = 0;
                        }
                        lviewResults.ScrollIntoView(lviewResults.SelectedItem);
                    }
        }
	}
}
