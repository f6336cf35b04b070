/*
 * Extends the library Result with a WinState that starts as WinState.Error until a caller sets it.
 */
using Lottery.Lib.Response;

namespace Lottery.Award
{
    public class Result : global::Lottery.Lib.Response.Result
    {
        /// <summary>
        /// ctor
        /// </summary>
        public Result()
        {
            WinState = WinState.Error;
        }

        /// <summary>
        /// 中奖状态
        /// </summary>
        public WinState WinState { get; set; }
    }
}
