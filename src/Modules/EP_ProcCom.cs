/*
 * Remotable object through which callers hand program arguments to this program's handlers.
 * SendArgs wraps the arguments in event data and raises ProcComEvent synchronously. It then copies
 * the handler's result flag, error type and message into its own properties and returns the flag.
 */
using System;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_ProcCom : MarshalByRefObject
    {
        private bool _isOK;
        /// <summary>
        /// 複合結果
        /// </summary>
        public bool IsOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        private EP_ProcComEventArgsErrorType _errortype;
        public EP_ProcComEventArgsErrorType ErrorType
        {
            get { return _errortype; }
            set { _errortype = value; }
        }

        private string _errmsg;
        public string ErrMSG
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }

        /// <summary>
        /// EasyPrintUtility,ApplyThread 间 通信事件
        /// </summary>
        public event EP_ProcComEventHandler ProcComEvent;

        protected virtual void OnProcComEvent(EP_ProcComEventArgs e) 
		{
			// With no subscriber the event is not raised, and SendArgs copies the event data's
			// values exactly as they were constructed.
			if (ProcComEvent != null) 
			{
				ProcComEvent(this, e);
			}
		}

        public bool SendArgs(EP_ExeArgs args)
        {
			Log.StartPublicMethod();

            EP_ProcComEventArgs e = new EP_ProcComEventArgs(args);
            OnProcComEvent(e);
            // The results are stored as well as returned, so the properties reflect the most
            // recent SendArgs call.
            _isOK = e.IsOK;
            _errortype = e.ErrorType;
            _errmsg = e.ErrMSG;

			Log.EndPublicMethod();

            return _isOK;
        }

        /// <summary>
        /// No lease: the published object lives as long as the program, which Mono does not take
        /// from a zero LifetimeServices.LeaseTime.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
