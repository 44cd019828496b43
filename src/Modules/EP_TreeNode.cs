/*
 * Tree node that also holds a page number and a job ID. Both values are copied when the node is
 * cloned.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_TreeNode : TreeNode
    {
        public int Page
        {
            get{ return _page;}
            set{ _page = value;}
        }

        /// <summary>
        /// Nodes built with the parameterless constructor keep -1 as their page.
        /// </summary>
        private int _page = -1;

        public string JobID
        {
            get { return _jobID; }
            set { _jobID = value; }
        }

        private string _jobID;



        public EP_TreeNode(Int32 page, string jobid, string text, int imageindex, int selectedImageindex)
            : base(text, imageindex, selectedImageindex)
        {
            _page = page;
            _jobID = jobid;
        }

        public EP_TreeNode()
            : base()
        {

        }


        public override object Clone()
        {
            EP_TreeNode node = null;
            // The cast requires the base clone to return an EP_TreeNode. Page and JobID are
            // assigned afterwards, because the base clone does not know these fields.
            node = (EP_TreeNode)base.Clone();
            node.Page = _page;
            node.JobID = JobID;
            return node;
        }
 

    }
}
