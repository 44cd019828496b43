using System;
using System.Text;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{	
	/// <summary>
	/// Holds a specfic arguement and its related commandline argument type.
	/// </summary>
	[Serializable] 
	public class EP_ExeArg
	{
        #region public Member
        public EP_ExeArgType _argType;
		public string _value;
		#endregion
		
		#region Constructor
		public EP_ExeArg()
		{
			// Defaults let an arg print and compare before a type or value is set.
			_argType = EP_ExeArgType.None;
			_value = String.Empty;
		}
		#endregion
		#region Default Function
		/// <summary>
		/// Returns the string containing the Arg type and the arg value pair.
		/// </summary>
		/// <returns></returns>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("[Type:");
			sb.Append(_argType.ToString());
			sb.Append(" Value:");
			// A null value appends nothing, so ToString still works if _value is cleared.
			sb.Append(_value);
			sb.Append("]");			
			return sb.ToString();
		}	
		#endregion		
	}
}
