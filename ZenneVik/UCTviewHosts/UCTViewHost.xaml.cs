/*
 * A WPF user control that shows host settings as a tree, lets the user edit them through context
 * menus, and reports user actions to its container as bubbling routed events. InitItems builds a
 * root node whose children are groups and multi-host entries. Each group starts with a placeholder
 * child and is filled with its hosts only when first expanded. The settings object passed to
 * InitItems is shared by the menu handlers: delete, rename and add change it, call Serialize, and
 * then change the tree to match. InitItems must therefore run before any of those handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

using System.ComponentModel.Design;

using ZenneVik;
using ZalreVia.MultiLanguage;

namespace ZenneVik.UCTviewHosts
{
    public partial class UCTViewHost : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Name of the placeholder child given to each group so that the tree shows it as
        /// expandable before its hosts are loaded.
        /// </summary>
        static readonly string EmptyItemName = "Empty";
        /// <summary>
        /// Settings model taken from InitItems; every edit, delete and add handler reads and
        /// serializes it.
        /// </summary>
        private HostsSettings hsett;
        private TreeItem root;
        private TreeItem selectedItem;
        /// <summary>
        /// Top node of the tree; its children are the visible top-level entries, and setting it
        /// raises PropertyChanged so bindings reload the whole tree.
        /// </summary>
        public TreeItem Root
        {
            get
            {
                return root;
            }
            private set
            {
                root = value;
                NotifyPropertyChanged(() => Root);
            }
        }
        /// <summary>
        /// Data item of the most recently selected TreeViewItem; the context menu handlers act on
        /// it.
        /// </summary>
        public TreeItem SelectedItem
        {
           get 
            { 
                return selectedItem; 
            }
            protected set
            {
                selectedItem = value;
                NotifyPropertyChanged(() => SelectedItem);
            }
        }

        /// <summary>
        /// Bubble routing lets an ancestor, such as the hosting window, handle the event without
        /// holding a reference to this control.
        /// </summary>
        public static readonly RoutedEvent TreeItemDoubleClickEvent =
           EventManager.RegisterRoutedEvent("TreeItemDoubleClick",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UCTViewHost));
        public event RoutedEventHandler TreeItemDoubleClick
        {
            add { AddHandler(TreeItemDoubleClickEvent, value); }
            remove { RemoveHandler(TreeItemDoubleClickEvent, value); }
        }
        /// <summary>
        /// Raises the double-click event with this control as source; the connect menu item raises
        /// it too, so handlers cannot tell the two apart.
        /// </summary>
        protected virtual void TreeItemDoubleClickFire()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs();
            newEventArgs.RoutedEvent = UCTViewHost.TreeItemDoubleClickEvent;
            RaiseEvent(newEventArgs);
        }
        public static readonly RoutedEvent TreeItemEditEvent =
           EventManager.RegisterRoutedEvent("TreeItemEdit",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UCTViewHost));
        public event RoutedEventHandler TreeItemEdit
        {
            add { AddHandler(TreeItemEditEvent, value); }
            remove { RemoveHandler(TreeItemEditEvent, value); }
        }
        protected virtual void TreeItemEditFire()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs();
            newEventArgs.RoutedEvent = UCTViewHost.TreeItemEditEvent;
            RaiseEvent(newEventArgs);
        }
        public static readonly RoutedEvent TreeItemDisconnectEvent =
           EventManager.RegisterRoutedEvent("TreeItemDisconnect",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UCTViewHost));
        public event RoutedEventHandler TreeItemDisconnect
        {
            add { AddHandler(TreeItemDisconnectEvent, value); }
            remove { RemoveHandler(TreeItemDisconnectEvent, value); }
        }
        protected virtual void TreeItemDisconnectFire()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs();
            newEventArgs.RoutedEvent = UCTViewHost.TreeItemDisconnectEvent;
            RaiseEvent(newEventArgs);
        }
        string selectedPath;
        /// <summary>
        /// Slash-free path from GetFullPath of the selected item; it is set without change
        /// notification, so bindings to it do not update.
        /// </summary>
        public string SelectedPath
        {
            get { return selectedPath; }
            private set { selectedPath = value; }
        }

        /// <summary>
        /// The context menus are stored in static properties of the converter, so every instance
        /// shares them and the last constructed control's resources win; a resource that is not
        /// found leaves null.
        /// </summary>
        public UCTViewHost()
        {
            InitializeComponent();
            ItemToContextMenuConverter.CMConnectableHost = this.TryFindResource("cmConnectableHost") as ContextMenu;
            ItemToContextMenuConverter.CMAnalogGroup = this.TryFindResource("cmAnalogGroup") as ContextMenu;
            ItemToContextMenuConverter.CMConnect = this.TryFindResource("cmConnect") as ContextMenu;
            ItemToContextMenuConverter.CMDigitalGroup = this.TryFindResource("cmDigitalGroup") as ContextMenu;
        }

        /// <summary>
        /// Expects path[0] to be a group name and path[1] a host name within it; a shorter array
        /// throws. Matching is exact and case-sensitive, non-matching groups are collapsed, and
        /// only hosts already in the group's children can be selected.
        /// </summary>
        public bool SelectTreeItem(string[] path)
        {
            foreach (TreeItem group in root.Childs)
            {
                if (string.Equals(group.Name, path[0]))
                {
                    group.IsExpanded = true;
                    foreach (TreeItem host in group.Childs)
                    {
                        if (string.Equals(host.Name, path[1]))
                        {
                            host.IsSelected = true;
                            break;
                        }
                    }
                }
                else
                {
                    if (group.IsExpanded) group.IsExpanded = false;
                }
            }
            // The result is true whether or not a match was found.
            return true;
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Reads the property name from a lambda such as () =&gt; Root, so renaming a property
        /// cannot leave a stale string behind.
        /// </summary>
        public void NotifyPropertyChanged<TProperty>(System.Linq.Expressions.Expression<Func<TProperty>> property)
        {
            System.Linq.Expressions.LambdaExpression lambda = property;

            System.Linq.Expressions.MemberExpression memberExpression;
            // When the lambda's result is converted, for example a value-type property boxed to
            // object, the body is a Convert node wrapping the member access, so the member is
            // taken from its operand.
            if (lambda.Body is System.Linq.Expressions.UnaryExpression)
            {
                System.Linq.Expressions.UnaryExpression unaryExpression = (System.Linq.Expressions.UnaryExpression)lambda.Body;
                memberExpression = (System.Linq.Expressions.MemberExpression)unaryExpression.Operand;
            }
            else
                memberExpression = (System.Linq.Expressions.MemberExpression)lambda.Body;

            OnPropertyChanged(memberExpression.Member.Name);

        }
        /// <summary>
        /// Backing delegate for PropertyChanged, kept explicitly so that add and remove can be
        /// synchronized.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks on this instance, so concurrent subscribers cannot lose each
            // other's handlers during the delegate combine.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { PropertyChangedEvent += value; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { PropertyChangedEvent -= value; }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChangedEvent != null)
            {
                PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Sets Root through the property so bound views drop the old tree before InitItems builds
        /// a new one.
        /// </summary>
        private void CleanUp()
        {
            Root = null;
        }

        #region TreeView events handlers
        /// <summary>
        /// Handles the bubbling Selected event; OriginalSource is the TreeViewItem that was
        /// selected, whose DataContext is its TreeItem.
        /// </summary>
        private void TreeView_Selected(object sender, RoutedEventArgs e)
        {
            TreeViewItem treeItem = e.OriginalSource as TreeViewItem;
            if (treeItem != null)
            {
                SelectedItem = treeItem.DataContext as TreeItem;
                SelectedPath = SelectedItem.GetFullPath();
            }
        }

        /// <summary>
        /// Lazy loader: it replaces a group's children with host items built from its settings
        /// object, at most once per item, as IsFullyLoaded guards.
        /// </summary>
        private void treeItemGrab(TreeItem treeItem)
        {
            if (!treeItem.IsFullyLoaded)
            {
                // Removes the Empty placeholder that InitItems added.
                treeItem.Childs.Clear();
                if (treeItem is GroupTreeItem)
                {
                    if ((treeItem as GroupTreeItem).GroupType is ListServersGroup)
                    {
                        ListServersGroup groupType=(treeItem as GroupTreeItem).GroupType as ListServersGroup;
                        // A multi-host ListServersGroup gets no children here, because InitItems
                        // shows it as a leaf HostTreeItem at root level.
                        if (!groupType.IsMultiHost)
                        {
                            foreach (SingleServerSettings server in groupType.LstServers)
                            {
                                
                                HostTreeItem item = new HostTreeItem(server.SrvName, server, treeItem);
                                treeItem.Childs.Add(item);
                            }
                        }
                    }
                    else if ((treeItem as GroupTreeItem).GroupType is ListIPServersGroup)
                    {
                        ListIPServersGroup ipGroupType = (treeItem as GroupTreeItem).GroupType as ListIPServersGroup;

                        foreach (SingleIPCamDescription ipCam in ipGroupType.LstIPServer)
                        {
                            HostTreeItem item = new HostTreeItem(ipCam.GetCamName(), ipCam, treeItem);
                            treeItem.Childs.Add(item);
                        }
                    }
                }
                // Set even when no branch matched, so a second expansion leaves the children
                // alone.
                treeItem.IsFullyLoaded = true;
            }
        }


        /// <summary>
        /// Fires for every nested TreeViewItem expansion, and each of them loads its own item.
        /// </summary>
        private void TreeView_Expanded(object sender, RoutedEventArgs e)
        {
            TreeViewItem treeItem = e.OriginalSource as TreeViewItem;
            TreeItem item = treeItem.DataContext as TreeItem;
            if (item != null)
            {
                treeItemGrab(item);
            }
            else
            {
                // A container whose DataContext is not a TreeItem means the tree holds foreign
                // data, and that stops with an exception.
                throw new Exception();
            }
        }

        /// <summary>
        /// Preview runs before the TreeView toggles expansion, and at that point the clicked item
        /// is already selected by the first click.
        /// </summary>
        private void TreeView_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only the left button on an item's icon or label counts, so double-clicks on the
            // expander arrow or on empty space are ignored.
            if ((e.OriginalSource is Image ||  e.OriginalSource is TextBlock) &&
                e.ChangedButton == System.Windows.Input.MouseButton.Left)
            {
                TreeView treeView = sender as TreeView;
                if (treeView != null)
                {
                    TreeItem item = treeView.SelectedItem as TreeItem;
                    if ((item != null) && (item is HostTreeItem || item is GroupTreeItem))
                    {
                        // Exceptions thrown by the event's handlers are swallowed so a failed
                        // connect does not bring down the UI.
                        try
                        {
                            TreeItemDoubleClickFire();
                        }
                        catch
                        {
                        
                        }
                    }
                }

            }
        }
        #endregion

       #region MenuItem
        /// <summary>
        /// Any item other than a DVR group is left for container handlers through the TreeItemEdit
        /// event.
        /// </summary>
        private void tvmiEdit_Click(object sender, RoutedEventArgs e)
        {
            // A DVR group's only own property is its name, so Edit renames it.
            if (selectedItem is GroupTreeItem && (selectedItem as GroupTreeItem).GroupType is ListServersGroup)
                tvmiRename_Click(sender, e);
            else
                TreeItemEditFire();
        }

        /// <summary>
        /// Connect uses the same event as a double-click, so one handler covers both.
        /// </summary>
        private void tvmiConnect_Click(object sender, RoutedEventArgs e)
        {
            TreeItemDoubleClickFire();
        }

        /// <summary>
        /// Removes the selected item from the settings first, then saves, then removes the tree
        /// node; a No on any confirmation returns before anything changes.
        /// </summary>
        private void tvmiDelete_Click(object sender, RoutedEventArgs e)
        {
            if (null == selectedItem) return;
            string msg = string.Empty;
            // Groups are removed whole from their top-level list, along with every host they
            // contain.
            if (selectedItem is GroupTreeItem)
            {
                GroupTreeItem selectedGroup = selectedItem as GroupTreeItem;
                msg = MultiLanguageProvider.Instance.GetValue("MainWindow", "codewarnDelGroup");
               
                if (selectedGroup.GroupType is ListIPServersGroup)
                {
                    if (MessageBox.Show(msg, selectedGroup.Name, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes) return;
                    hsett.LstIPCamsGroup.Remove(selectedGroup.GroupType as ListIPServersGroup);
                }
                else if (selectedGroup.GroupType is ListServersGroup)
                {
                    if (MessageBox.Show(msg, selectedGroup.Name, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes) return;
                    hsett.LstServersGroup.Remove(selectedGroup.GroupType as ListServersGroup);
                }
               
            }
            else if (selectedItem is HostTreeItem)
            {
                HostTreeItem selectedhost = selectedItem as HostTreeItem;
                // Index of the parent group in the settings list, used to reach that group's host
                // list.
                int indx=0;

                if (selectedhost.HostType is SingleIPCamDescription)
                {
                    msg = MultiLanguageProvider.Instance.GetValue("MainWindow", "codewarnDelHost");
                    if (MessageBox.Show(msg, selectedhost.Name, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes) return;
                    // The parent's GroupType is the same object as the list entry, so IndexOf
                    // finds it by reference.
                    indx = hsett.LstIPCamsGroup.IndexOf((selectedhost.Parent as GroupTreeItem).GroupType as ListIPServersGroup);
                    hsett.LstIPCamsGroup[indx].LstIPServer.Remove(selectedhost.HostType as SingleIPCamDescription);
                }
                else if (selectedhost.HostType is ListServersGroup)
                {
                    msg = MultiLanguageProvider.Instance.GetValue("MainWindow", "codewarnDelMHost");
                    if (MessageBox.Show(msg, selectedhost.Name, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes) return;
                    hsett.LstServersGroup.Remove(selectedhost.HostType as ListServersGroup);
                }
                else if (selectedhost.HostType is SingleServerSettings)
                {
                    msg = MultiLanguageProvider.Instance.GetValue("MainWindow", "codewarnDelHost");
                    if (MessageBox.Show(msg, selectedhost.Name, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes) return;
                    indx = hsett.LstServersGroup.IndexOf((selectedhost.Parent as GroupTreeItem).GroupType as ListServersGroup);
                    hsett.LstServersGroup[indx].LstServers.Remove(selectedhost.HostType as SingleServerSettings);
                   
                }

            
            }
            
            // For a group the Parent is root; for a host it is its group, so the node disappears
            // from the right child list.
            hsett.Serialize();
            selectedItem.Parent.Childs.Remove(selectedItem);
        }

        /// <summary>
        /// Only groups can be renamed; for hosts the method does nothing.
        /// </summary>
        private void tvmiRename_Click(object sender, RoutedEventArgs e)
        {
            string msg = string.Empty;
            if (selectedItem is GroupTreeItem)
            {
                GroupTreeItem selectedGroup = selectedItem as GroupTreeItem;
                msg = selectedGroup.Name;

                string title = MultiLanguageProvider.Instance.GetValue("MainWindow", "codeEditGroup");
                WAddNewGroup wAddNew = new WAddNewGroup(title);
                wAddNew.Owner = Window.GetWindow(this);
                // The dialog is pre-filled with the current name.
                WAddNewGroupResult result = wAddNew.Execute(msg);

                // An empty name is treated as cancel, and neither the tree nor the settings
                // change.
                if (string.IsNullOrEmpty(result.GroupName)) return;
                selectedGroup.Name = result.GroupName;
                int indx;
                // The index lookup finds the settings entry that backs this group; setting
                // ServerName and then Serialize saves the new name.
                if (selectedGroup.GroupType is ListIPServersGroup)
                {
                    indx = hsett.LstIPCamsGroup.IndexOf(selectedGroup.GroupType as ListIPServersGroup);
                    hsett.LstIPCamsGroup[indx].ServerName = result.GroupName;

                    hsett.Serialize();
                }
                else if (selectedGroup.GroupType is ListServersGroup)
                {
                    indx = hsett.LstServersGroup.IndexOf(selectedGroup.GroupType as ListServersGroup);
                    hsett.LstServersGroup[indx].ServerName = result.GroupName;

                    hsett.Serialize();
                }
              
            }
        }

        private void tvmiSingleCam_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// A null argument leaves the current tree and settings untouched; otherwise the tree is
        /// rebuilt from scratch from the given settings.
        /// </summary>
        public void InitItems(HostsSettings hSett)
        {
            if (hSett == null) return;
            hsett = hSett;
            // Clears the bound tree first so the views do not keep showing nodes from the previous
            // settings.
            if (root != null) CleanUp();
            // The root node is built in the field, without notification, and published once the
            // whole tree is ready.
            root = new TreeItem("root", null);
            HostTreeItem item;
            GroupTreeItem gItem;
            if (hSett.LstServersGroup != null)
            {
                foreach (ListServersGroup set in hSett.LstServersGroup)
                {
                    // Multi-host server groups appear as connectable leaves; all other server
                    // groups are expandable folders.
                    if (set.IsMultiHost)
                    {
                        item = new HostTreeItem(set.ServerName, set, root);
                        root.Childs.Add(item);
                    }
                    else
                    {
                        gItem = new GroupTreeItem(set.ServerName, set, root);
                        // The placeholder lets the TreeView draw an expander; TreeView_Expanded
                        // replaces it with real hosts.
                        gItem.Childs.Add(new TreeItem(EmptyItemName, gItem));
                        root.Childs.Add(gItem);
                    }
                }
            }
            // Every IP camera group becomes a lazily loaded folder.
            if (hSett.LstIPCamsGroup != null)
            {
                foreach (ListIPServersGroup ipItem in hSett.LstIPCamsGroup)
                {
                    gItem = new GroupTreeItem(ipItem.ServerName , ipItem, root);
                    gItem.Childs.Add(new TreeItem(EmptyItemName, gItem));
                    root.Childs.Add(gItem);
                }
            }

            // Assigning through the property raises one PropertyChanged for the finished tree.
            Root = root;
        }

        /// <summary>
        /// Asks for a name and stream type, appends a new empty group to the matching settings
        /// list, saves, and then adds a node at root level.
        /// </summary>
        public void AddGroup()
        {
            string title = MultiLanguageProvider.Instance.GetValue("MainWindow", "codeAddNewGr");
            WAddNewGroup wAddNew = new WAddNewGroup(title);
            wAddNew.Owner = Window.GetWindow(this);
            WAddNewGroupResult result = wAddNew.Execute(string.Empty);
            GroupTreeItem item = null;
            // An empty name means the dialog was cancelled.
            if (string.IsNullOrEmpty(result.GroupName)) return;
            // GeoVision creates a single-host DVR server group; the MultiHost stream type creates
            // an IP camera group.
            if (result.TypeStream == CameraTypeStreaming.GeoVision)
            {
                ListServersGroup itemSet = new ListServersGroup();
                itemSet.IsMultiHost = false;
                itemSet.ServerName = result.GroupName;
                itemSet.LstServers = new List<SingleServerSettings>();

                hsett.LstServersGroup.Add(itemSet);
                item = new GroupTreeItem(itemSet.ServerName, itemSet, root);
                
            }
            else if (result.TypeStream == CameraTypeStreaming.MultiHost)
            {
                ListIPServersGroup newGroup = new ListIPServersGroup();
                newGroup.ServerName = result.GroupName;
                newGroup.LstIPServer = new List<SingleIPCamDescription>();
                hsett.LstIPCamsGroup.Add(newGroup);

                item = new GroupTreeItem(newGroup.ServerName, newGroup, root);
            }
            // The new group is added to the tree without a placeholder child.
            hsett.Serialize();
            root.Childs.Add(item);
        }

        /// <summary>
        /// Adds a leaf for the given multi-host group to the tree only; hsett is not changed or
        /// saved here.
        /// </summary>
        public void AddMultiHost(ListServersGroup set)
        {
            HostTreeItem item = new HostTreeItem(set.ServerName, set, root);
            root.Childs.Add(item);
        }
        /// <summary>
        /// Only raises TreeItemDisconnect; the handler chooses what to disconnect, usually from
        /// SelectedItem or SelectedPath.
        /// </summary>
        private void tvmiDisc_Click(object sender, RoutedEventArgs e)
        {
            TreeItemDisconnectFire();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs the main window's new-host command with the clicked menu item as parameter and this
        /// control as command target.
        /// </summary>
        private void tvmiNewHost_Click(object sender, RoutedEventArgs e)
        {
            MainForm.RCNewHost.Execute(sender,this);
        }

        private void tvmiAddNewGroup_Click(object sender, RoutedEventArgs e)
        {
            AddGroup();
        }

        /// <summary>
        /// Runs the main window's new multi-host command; AddMultiHost is one way to show the
        /// resulting entry in the tree.
        /// </summary>
        private void btnAddMHost_Click(object sender, RoutedEventArgs e)
        {
            MainForm.RCNewMHost.Execute(sender,this);
        }

        /// <summary>
        /// Runs the main window's jump command with the menu item as parameter and this control as
        /// target.
        /// </summary>
        private void cmmiJump_Click(object sender, RoutedEventArgs e)
        {
            MainForm.RCJumpWLaunch.Execute(sender, this);
        }




    }
}
