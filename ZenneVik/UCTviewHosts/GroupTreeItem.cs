/*
 * Tree node for a host group: a TreeItem built from a name and parent that also holds an untyped
 * group object. WAddEditServer casts a host's parent to this type to read its group name.
 */
namespace ZenneVik.UCTviewHosts
{
    public class GroupTreeItem : TreeItem
    {
        #region Field Area

        private object groupType;

        #endregion


        #region Property Area

        public object GroupType
        {
            get { return groupType; }
            set { groupType = value; }
        }

        #endregion

        #region Constructors

        public GroupTreeItem(string name, object groupType, TreeItem parent)
            : base(name, parent)
        {
            GroupType = groupType;
        }

        #endregion

    }
}
