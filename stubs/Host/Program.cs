// Stand-in that plays the host program's part, which is not in this project: it loads the plugins
// from the Plugins folder beside it and runs each plugin window as the application's window.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DingTalkRevokeMsgPatcher.Plugin.About.Consts;

namespace Host
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            foreach (Form form in LoadPlugins(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConstAppInfo.DirectoryPlugins)))
            {
                Application.Run(form);
            }
        }

        /// <summary>
        /// Creates each public class in the folder's DLLs that implements IPlugins.
        /// </summary>
        public static Form[] LoadPlugins(string directory)
        {
            return Directory.GetFiles(directory, "*" + ConstAppInfo.DefaultExtensionDll)
                .SelectMany(file => Assembly.LoadFrom(file).GetExportedTypes())
                .Where(type => type.IsClass && type.GetInterface(ConstAppInfo.InterfaceIPlugins) != null)
                .Select(type => (Form)Activator.CreateInstance(type))
                .ToArray();
        }
    }
}
