/*
 * Carries the ListViewItem entries removed from a page list view to deletion handlers, holding
 * them in a linked list that belongs to the event arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// PageNodeDeleted event appears when the user deleted the image
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"),
     System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class PageNodeDeletedEventArgs : EventArgs
    {
        #region private var

        private LinkedList<ListViewItem> _deleteNode;

        #endregion

        #region constructor

        public PageNodeDeletedEventArgs (LinkedList<ListViewItem> deleteNode)
        {
            // Builds a new list instead of keeping the argument, so nodes the caller later adds to
            // or removes from its own list do not change this one; the ListViewItem objects
            // themselves are still shared.
            _deleteNode = new LinkedList<ListViewItem> ();
            // A null argument throws NullReferenceException here, and an empty list gives an empty
            // copy in the same order.
            foreach (ListViewItem obj in deleteNode)
            {
                _deleteNode.AddLast (obj);
            }
        }

        #endregion

        #region getter/ setter

        public LinkedList<ListViewItem> DeleteNode
        {
            get { return _deleteNode; }
        }

        #endregion
    }
}
