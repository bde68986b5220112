namespace DingTalkRevokeMsgPatcher.Plugin.Install
{
    /// <summary>
    ///     返回码
    /// </summary>
    public enum ResultCodeEnum
    {
        /// <summary>
        ///     操作失败
        /// </summary>
        Failed = 500,

        /// <summary>
        ///     操作成功
        /// </summary>
        Success = 200,

        /// <summary>
        ///     不支持
        /// </summary>
        NotSupport = 510,

        /// <summary>
        ///     解压压缩包出现异常
        /// </summary>
        ExtractZipError = 511
    }
}
