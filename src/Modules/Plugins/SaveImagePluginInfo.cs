/*
 * Discovers file-access plug-ins in DLLs in the plug-in directory and creates them on demand.
 * FindPlugins loads each DLL and records the path and full type name of every public, concrete
 * class that implements IFileAccess. CreateInstance later reloads the recorded assembly, creates
 * that type and gives it the host object. A load failure is logged and skipped during discovery,
 * and makes creation return null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.QNavi.HostFunction.QNaviCommon;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Plugins
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class SaveImagePluginInfo
    {
        string _location;

        public string Location
        {
            get { return _location; }
        }
        string _className;

        public string ClassName
        {
            get { return _className; }
        }

        /// <summary>
        /// Private, so instances come only from FindPlugins.
        /// </summary>
        SaveImagePluginInfo(string path, string cls)
        {
            _location = path;
            _className = cls;
        }

        public static List<SaveImagePluginInfo> FindPlugins()
        {
            Log.StartPublicMethod();
            List<SaveImagePluginInfo> plugins = new List<SaveImagePluginInfo>();

            // GetInterface is given this full name, so a plug-in class matches by interface name,
            // not by type identity.
            string baseName = typeof(IFileAccess).FullName;

            if (Directory.Exists(Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.EasyPrint_Common.BASEPLUGINDIR))
            {
                string[] dlls = System.IO.Directory.GetFiles(Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.EasyPrint_Common.BASEPLUGINDIR 
                    ,Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.EasyPrint_Common.EXT_DLL);
                foreach (string path in dlls)
                {
                    try
                    {
                        // A DLL that fails to load, or whose types cannot be listed, is logged and
                        // skipped, so one bad file does not stop the scan.
                        Assembly assembly = System.Reflection.Assembly.LoadFrom(path);
                        foreach (Type type in assembly.GetTypes())
                        {
                            if (type.IsClass && type.IsPublic && !type.IsAbstract)
                            {
                                if (type.GetInterface(baseName) != null)
                                {
                                    // One assembly can add several entries, one for each matching
                                    // class.
                                    plugins.Add(new SaveImagePluginInfo(path, type.FullName));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WarningStackTrace(ex);
                    }
                }
            }
            Log.EndPublicMethod();
            return plugins;
        }

        public IFileAccess CreateInstance(IFileAccessHost host)
        {
            Log.StartPublicMethod();
            IFileAccess ret = null;

            try
            {
                Assembly assembly = System.Reflection.Assembly.LoadFrom(this.Location);
                // CreateInstance uses the parameterless constructor. An unknown type name returns
                // null and then fails on the next line, so that case, a failed cast and a failed
                // load all end in the catch and return null.
                IFileAccess fileAccess = (IFileAccess)assembly.CreateInstance(this.ClassName);
                fileAccess.FileAccHost = host;
                ret = fileAccess;
            }
            catch
            {
                ret = null;
            }

            Log.EndPublicMethod();
            return ret;

        }

    }
}
