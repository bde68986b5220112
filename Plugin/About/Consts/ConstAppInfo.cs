/*
 * Holds the constant names, the file extension and the filter list that AboutForm uses when it
 * scans loaded assemblies for plugins.
 */
using System.Collections.Generic;

namespace DingTalkRevokeMsgPatcher.Plugin.About.Consts
{
    /// <summary>
    /// 全局常量，所有配置相关的常量都在这里
    /// </summary>
    public class ConstAppInfo
    {
        /// <summary>
        /// 默认的库扩展名
        /// </summary>
        public const string DefaultExtensionDll = ".dll";

        /// <summary>
        /// 反射程序集的属性
        /// </summary>
        public const string ReflectionAssemblyPluginAttribute = "DingTalkRevokeMsgPatcher.Entity.Attributes.PluginAttribute";

        /// <summary>
        /// 反射程序集的过滤器
        /// </summary>
        public static List<string> ReflectionAssemblyFilters = new List<string> { "DingTalkRevokeMsgPatcher.Plugin.About.AboutForm" };

        /// <summary>
        /// Plugin directory name.
        /// </summary>
        public const string DirectoryPlugins = "Plugins";

        /// <summary>
        /// 该插件所保存的接口类型
        /// </summary>
        public const string InterfaceIPlugins = nameof(DingTalkRevokeMsgPatcher.IPlugin.IPlugins);
    }
}
