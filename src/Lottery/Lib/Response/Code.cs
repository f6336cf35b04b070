namespace Lottery.Lib.Response
{
    /// <summary>
    /// 返回编码
    /// </summary>
    public enum Code
    {
        /// <summary>
        /// 失败，新建的结果在设置成功之前都是这个编码
        /// </summary>
        Fail = 0,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,
        /// <summary>
        /// 服务端异常
        /// </summary>
        FailServer = 2,
    }
}
