using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{	
	
	/// <summary>
	/// Holds the commandline arguments for current execution context. As well as related info.
	/// </summary>
	///
	[Serializable] 
	public class EP_ExeArgs
	{		
		#region Public Members
		public DateTime _createdTime = DateTime.Now;//args create time
		public List<EP_ExeArg> _args;//EP_ExeArg members
		public EP_ExeArgType _argFlags;//Arg Type
		public Guid _uuid = Guid.Empty;//UUID
		/// <summary>
		/// Will let you know if there are job related commandline argument. !!! Be Sure to check this before using 
		/// JobID. 
		/// </summary>
		/// <see cref="JobID"/>
		/// <returns>true if Job Args found. Other wise return false</returns>
		public bool HasJobArgs
		{
		    get 
		    {
				// _argFlags is a bit set, so the other flags may be set alongside this one.
				if ((_argFlags & EP_ExeArgType.JobName) != EP_ExeArgType.JobName)
				{
					return false;
				}
				else
				{
					return true;		
				}
		    }
		}
		
		/// <summary>
		/// Will let you know if there are conversion start commandline argument.
		/// </summary>
		/// <returns>true if conversion start Args found. Other wise return false</returns>
		public bool HasStartConvArgs
		{
			get 
			{
				if ((_argFlags & EP_ExeArgType.StartConv) != EP_ExeArgType.StartConv)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}
		/// <summary>
		/// Determines if the process has been call upon conversion completed.
		/// </summary>
		public bool HasEndConvArgs
		{
			get 
			{
				if ((_argFlags & EP_ExeArgType.EndConv) != EP_ExeArgType.EndConv)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}
		/// <summary>
		/// Interates through the Args and returns the job id value.
		/// !!! Be Sure to check for HasJobArgs before using 
		/// Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EP_ExeArgs.JobID. !!!
		/// </summary>
		/// <see cref="Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EP_ExeArgs.HasJobArgs"/>
		/// <returns>Returns the Job ID string.</returns>
		public string JobID
		{
		    get 
		    {
		        EP_ExeArg jobIDArg;
		        string jobID = String.Empty;
				
				// Gives String.Empty when no job argument exists, so HasJobArgs tells an absent id
				// from an empty one.
				jobIDArg = getArg(EP_ExeArgType.JobName);
				if (jobIDArg != null)
				{
					jobID = jobIDArg._value;
				}
				return jobID;
		    }
		}


		/// <summary>
		/// The unique instance GUID for these args.
		/// </summary>
		public Guid GUID
		{
		    get 
		    {
		        return _uuid;
		    }
		}		
		#endregion
		
		#region Constructor
		/// <summary>
		/// Creating an Instance of the Parsed commandline
		/// </summary>
		/// <see cref="System.Windows.Forms.Application" />
		/// <param name="args">The commandline args.</param>
		/// <return>The Instance of EP_exeArg.Object</return>
		/// 
		public EP_ExeArgs(string[] args)
		{			
			// A fresh id is assigned even when args is null or empty, so every instance gets a
			// distinct GUID.
			_uuid = Guid.NewGuid();			
			// With no arguments, _args stays null and _argFlags stays None; getArg and ToString
			// both allow for a null list.
			if (args != null && args.Length > 0)
			{			
				_args = new List<EP_ExeArg>();
				_createdTime = DateTime.Now;//Store Started Time
				_argFlags = EP_ExeArgType.None;
				EP_ExeArg arg = new EP_ExeArg();//Storing EP_Exe Args
				// Only the file name is compared below, so an argument must match the executable's
				// name exactly, not its full path.
				string exeName = Application.ExecutablePath;//the current absolute path to application
				FileInfo fileInfo = new FileInfo(exeName);//convert string path to fileInfo object
				exeName = fileInfo.Name;//Get the File name only.				
				
				// This is never set to true, so the else branch that stores a
				// pending arg is not reached.
				bool bOmitArgValue = false;//Determine if Storing Execute name or Jobs
				
				//For each args parsed to Main Function and Iterate through the list of Commandline list [0-Length]
				foreach (string str in args)
				{
					if (bOmitArgValue == false)
					{

                        // Comparison between string and default
						if (string.Compare(str, Common.EasyPrint_Common.STARTCONVARGS) == 0)
						{


                            // set argument type as Conversion Start
					
							_argFlags |= EP_ExeArgType.StartConv;
						}
						else if (string.Compare(str, Common.EasyPrint_Common.ENDCONVARGS) == 0)
						{


                            // Set Argument Type as Conversion End
							_argFlags |= EP_ExeArgType.EndConv;
						}
                        // argument equals the executable name
						else if (string.Compare(str, exeName) == 0)
						{


                            // Set Argument Type as Strating Executable Program
							arg._argType = EP_ExeArgType.ExeName;
							// The same arg object is stored, then replaced, so later edits cannot
							// alter the stored entry.
							arg._value = str;												
							_args.Add(arg);//add to Arg's list
							_argFlags |= arg._argType;
							arg = new EP_ExeArg();
							bOmitArgValue = false;
						}
                        // Neither
						else
						{
							bool bJobIDFound = false;
							string [] strTemp;
							// The value is taken from the part after the part matching JOBARGS;
							// for "x:JOB:123" with JOBARGS "JOB" the job id is "123". If JOBARGS
							// is the last part, nothing is stored.
							strTemp = str.Split(':');
							foreach(string strSub in  strTemp)
							{
								if (bJobIDFound)
								{
									// The stored arg is replaced, as in the exe-name branch, so a
									// later argument cannot overwrite the job id.
									arg._argType = EP_ExeArgType.JobName;								
									arg._value = strSub;
									
									_args.Add(arg);
									_argFlags |= arg._argType;
									arg = new EP_ExeArg();
									break;
								}
								
								// Only leading spaces are ignored; the comparison is
								// case-sensitive.
								if (strSub.TrimStart().Equals(Common.EasyPrint_Common.JOBARGS))
								{
									bJobIDFound = true;									
								}
							}
						}						
					}					
					else
					{						
						_args.Add(arg);//add to Arg's list
						_argFlags |= arg._argType;
						arg = new EP_ExeArg();
						bOmitArgValue = false;
					}
				}			
			}			
		}
		#endregion
		
		/// <summary>
		/// Returns the string containing the Arg type and the arg value pair.
		/// </summary>
		/// <returns>The string containing the Arg type and the arg value pair.</returns>
		/// 
		public override String ToString()
		{
		    // The output has no separators between entries, e.g. "Created Time:...[Type:ExeName
		    // Value:a.exe][Flags:ExeName]".
		    StringBuilder sb = new StringBuilder();

			sb.Append("Created Time:");
            sb.Append(_createdTime.ToString());//when utility created time
			if (_args != null)
			{
				foreach (EP_ExeArg arg in _args)
				{
					sb.Append(arg.ToString());
				}
			}
			sb.Append("[Flags:");
			sb.Append(_argFlags.ToString());
			sb.Append("]");					
			return sb.ToString();
		}
		
		#region Private Member function
		/// <summary>
		/// Search and retrive an argument.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		private EP_ExeArg getArg(EP_ExeArgType type)
		{
			// Returns the first match only, or null when nothing matches or no arguments were
			// given.
			EP_ExeArg retArg = null;
			if (_args == null)
			{
				return retArg;
			}
			foreach (EP_ExeArg arg in _args)
			{
				if (type == arg._argType)
				{
					retArg = arg;
					break;
				}			
			}
			return retArg;
		}
		#endregion
	}
}
