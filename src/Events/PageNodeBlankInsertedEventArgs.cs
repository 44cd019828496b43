using System;
using System.Windows.Forms;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// Argument of the blank page insersion.
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class PageNodeBlankInsertedEventArgs : EventArgs
    {
        #region Member Variable

        /// <summary>
        /// the node to insert. (odd page)
        /// </summary>
        private ListViewItem _targetNode;

        /// <summary>
        /// the node to insert (even page)
        /// </summary>
        private ListViewItem _blankNode;

        #endregion

        #region Property

        /// <summary>
        /// get the node to insert
        /// </summary>
        public ListViewItem TargetNode
        {
            get { return _targetNode; }
        }

        /// <summary>
        /// get the blank node
        /// </summary>
        public ListViewItem BlankNode
        {
            get { return _blankNode; }
        }

        #endregion

        #region Constructor

        /// <summary>set member variables</summary>
        /// <param name="targetNode">node to insert</param>
        /// <param name="blanknode">blank node</param>
        public PageNodeBlankInsertedEventArgs(ListViewItem targetNode, ListViewItem blanknode)
        {
            // Both items are cloned, so handlers get copies without a ListView, and changes to
            // them never reach the original items. Both arguments must be non-null, or Clone
            // throws NullReferenceException.
            _targetNode = (ListViewItem)targetNode.Clone();
            _blankNode = (ListViewItem)blanknode.Clone();
        }

        #endregion
    }
}
