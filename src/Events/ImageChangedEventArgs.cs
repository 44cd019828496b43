/*
 * Carries a preview mode and a no-print flag to handlers of an image change. The mode can still be
 * replaced after construction, while the no-print flag keeps the value given to the constructor.
 */
using System;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintPreview;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class ImageChangedEventArgs : EventArgs
    {
        private PrintPreviewControl.PreviewMode _previewmode;

        /// <summary>
        /// Has a setter, so any code holding this same instance after a handler runs sees the mode
        /// that handler set.
        /// </summary>
        public PrintPreviewControl.PreviewMode PreviewMode
        {
            get { return _previewmode; }
            set { _previewmode = value; }
        }

        private bool _isNoprint;
        public bool IsNoPrint
        {
            get { return _isNoprint; }
        }

        /// <summary>
        /// 構築
        /// </summary>
        public ImageChangedEventArgs(PrintPreviewControl.PreviewMode previewmode, bool isNoPrint)
        {
			_previewmode = previewmode;
            _isNoprint = isNoPrint;

            return;
        }

    }
}
