/*
 * Pairs the list view items being rotated with the rotation to apply, for rotate-change handlers;
 * both values are set once in the constructor and exposed only through getters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// PageNodeRotateChanged event appears when the used rotate the image
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
    System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PageNodeRotateChangedEventArgs : EventArgs
    {
        #region private var

        private LinkedList<ListViewItem> _pagelist;
        private EP_ImageMgrPageInfo.RotateType _rotate;

        #endregion

        #region constructor

        public PageNodeRotateChangedEventArgs (LinkedList<ListViewItem> pagelist, EP_ImageMgrPageInfo.RotateType rotate)
        {
            // Keeps the caller's list itself, not a copy, so changes the caller makes after
            // raising the event are visible to handlers, and a null list is stored as null.
            _pagelist = pagelist;
            _rotate = rotate;
        }

        #endregion


        #region getter/ setter

        /// <summary>
        /// Returns the same list instance that was passed to the constructor, so a handler that
        /// edits it also edits the caller's list.
        /// </summary>
        public LinkedList<ListViewItem> PageList
        {
            get { return _pagelist; }
        }

        public EP_ImageMgrPageInfo.RotateType Rotate
        {
            get { return _rotate; }
        }

        #endregion
    }
}
