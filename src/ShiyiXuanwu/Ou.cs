/*
 * Settles the even-number bet on one draw position. Its flow matches the odd bet: the
 * result-and-position check and the distinct-numbers check run first, and either failure is
 * returned unchanged. The number at the zero-based index in position then wins when it is even.
 * Any exception becomes a FailServer code carrying its message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 偶
    /// </summary>
    internal sealed class Ou : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "50011";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "偶";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "提示：号码为偶数叫偶，则视为中奖，如2、4、6、8。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "举例：投注者购买特码偶，当期开奖结果如为03 08 01 04 06（特码06为偶），则视为中奖。";

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int? BetContentCount => 1;

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="gameResult">开奖号码</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">位置</param>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            // One instance serves the early returns, the success path and the catch block.
            Result result = new Result();
            try
            {
                Lib.Response.Result resultGRP = Checker.CheckGameResultAndPosition(gameResult, position);
                if (resultGRP.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRP);
                    return result;
                }

                Lib.Response.Result resultGRMD = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGRMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRMD);
                    return result;
                }

                // A position that does not parse, or that falls outside gameResult, throws into
                // the catch.
                int p = Convert.ToInt32(position);
                // Zero and negative even values also give remainder 0. Example: draw 03 08 01 04
                // 06 with position "4" reads 6, and 6 % 2 is 0, so Win; position "0" reads 3 and
                // loses.
                result.WinState = gameResult[p] % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // The exception text is kept in InnerMessage next to the FailServer code.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
