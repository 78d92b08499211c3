/*
 * Holds one node of a tree of names, with a link to its parent, a live collection of children and
 * flags for expansion, selection and load state. Name, IsExpanded and IsSelected raise
 * PropertyChanged through OnPropertyChanged on every set, even when the value does not change,
 * while IsFullyLoaded raises nothing. GetFullPath builds the item's path by walking the parent
 * links upward.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ZenneVik.UCTviewHosts
{
    /// <summary>
    /// A node of the hosts tree. IsExpanded and IsSelected are bound two-way to the TreeViewItem.
    /// </summary>
    public class TreeItem : INotifyPropertyChanged
    {
        #region Field Area

        private string name;
        private TreeItem parent;
        /// <summary>
        /// Created once and exposed without a setter, so bound views keep observing adds and
        /// removes on this same instance.
        /// </summary>
        private ObservableCollection<TreeItem> childs = new ObservableCollection<TreeItem>();
        private bool isFullyLoaded;
        private bool isExpanded;
        private bool isSelected;

        #endregion


        #region Property Area

        public string Name
        {
            get { return name; }
            set { name = value; OnPropertyChanged("Name"); }
        }

        public TreeItem Parent
        {
            get { return parent; }
        }

        public ObservableCollection<TreeItem> Childs
        {
            get { return childs; }
        }

        public bool IsFullyLoaded
        {
            get { return isFullyLoaded; }
            set { isFullyLoaded = value; }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { isExpanded = value; OnPropertyChanged("IsExpanded"); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; OnPropertyChanged("IsSelected"); }
        }

        #endregion

        #region Constructors

        public TreeItem(string name, TreeItem parent)
        {
            this.name = name;
            this.parent = parent;
        }

        #endregion

        /// <summary>
        /// The names from the top group down to this item, separated by '\'; the root is left out.
        /// </summary>
        public string GetFullPath()
        {
            if (parent == null || parent.parent == null)
                return name;
            return parent.GetFullPath() + "\\" + name;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
