using System;

namespace DingTalkRevokeMsgPatcher.Entity.Attributes
{
    /// <summary>
    /// 插件信息，标在插件的程序集和窗体类上
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string AddinTypes { get; set; }

        public string Description { get; set; }

        public int Parent { get; set; }

        public string FunctionCode { get; set; }

        public int ImageIndex { get; set; }
    }
}
