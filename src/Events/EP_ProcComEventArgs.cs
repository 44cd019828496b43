/*
 * Carries an execution-argument object through an event, together with a success flag, an error
 * category and an error message that handlers can set. Only a non-null argument fills these in
 * with success values.
 */
using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events
{
    /// <summary>
    /// Under code access security, the LinkDemand and InheritanceDemand attributes require full
    /// trust from direct callers and from any derived class.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_ProcComEventArgs : EventArgs
    {
        private EP_ExeArgs _args;

        public EP_ExeArgs Args
        {
            get { return _args; }
        }

        public bool IsOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        private bool _isOK;

        public EP_ProcComEventArgsErrorType ErrorType
        {
            get { return _errortype; }
            set { _errortype = value; }
        }

        private EP_ProcComEventArgsErrorType _errortype;


        public string ErrMSG
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }

        private string _errmsg;

        public EP_ProcComEventArgs(EP_ExeArgs args)
        {
            // With null args nothing is assigned. Args and ErrMSG stay null, IsOK stays false and
            // ErrorType keeps the enum's default value.
            if (args != null)
            {
                _args = args;

                // A non-null argument starts as success, with no error and an empty message, which
                // a handler overwrites to report a failure.
                _isOK = true;
                _errortype = EP_ProcComEventArgsErrorType.None;
                _errmsg = string.Empty;
            }
        }
    }
}
