/*
 * Derives from Exception and adds only two constructors, so the program's own errors can be caught
 * as one type; the second constructor keeps the causing exception as InnerException.
 */
using System;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Exceptions
{
    /// <summary>
    /// Base of the program's own exceptions
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class EP_Exception : Exception
    {
        public EP_Exception()
        {
        }

        public EP_Exception(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
