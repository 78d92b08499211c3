/*
 * Tree node for a single host: a TreeItem with a name and parent, plus an untyped settings object
 * that WAddEditServer checks for SingleServerSettings or SingleIPCamDescription.
 */
namespace ZenneVik.UCTviewHosts
{
    public class HostTreeItem : TreeItem
    {
        #region Field Area

        private object hostType;

        #endregion


        #region Property Area

        public object HostType
        {
            get { return hostType; }
            set { hostType = value; }
        }

        #endregion

        #region Constructors

        public HostTreeItem(string name, object hostType, TreeItem parent)
            : base(name, parent)
        {
            HostType = hostType;
        }

        #endregion

    }
}
