namespace DingTalkRevokeMsgPatcher.IPlugin
{
    /// <summary>
    /// 插件标记接口，宿主程序据此找到插件的窗体
    /// </summary>
    public interface IPlugins
    {
    }
}
