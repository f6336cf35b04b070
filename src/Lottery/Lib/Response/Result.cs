namespace Lottery.Lib.Response
{
    /// <summary>
    /// 返回结果：编码和内部消息
    /// </summary>
    public class Result
    {
        /// <summary>
        /// 编码，新建时为失败，直到SetCode(Code.Success)
        /// </summary>
        public Code Code { get; private set; } = Code.Fail;

        /// <summary>
        /// 内部消息
        /// </summary>
        public string InnerMessage { get; set; }

        /// <summary>
        /// 设置编码
        /// </summary>
        /// <param name="code">编码</param>
        public void SetCode(Code code)
        {
            this.Code = code;
        }

        /// <summary>
        /// 复制另一个结果的编码和内部消息
        /// </summary>
        /// <param name="result">结果</param>
        public void SetResult(Result result)
        {
            this.Code = result.Code;
            this.InnerMessage = result.InnerMessage;
        }
    }
}
