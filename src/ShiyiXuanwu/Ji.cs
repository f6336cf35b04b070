/*
 * Settles the odd-number bet on one draw position. The shared result-and-position check and the
 * distinct-numbers check run first, and a failure from either is copied into the result unchanged.
 * Once both pass, the number at the index given by position wins when it is odd. Any exception
 * becomes a FailServer code carrying the exception message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 奇
    /// </summary>
    internal sealed class Ji : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "50010";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "奇";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "提示：号码为奇数叫奇，则视为中奖，如1、3、5、7、9。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "举例：投注者购买特码奇，当期开奖结果如为03 08 01 04 05（特码05为奇），则视为中奖。";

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
            // Created before the try so that the early returns and the catch block all fill and
            // return the same instance.
            Result result = new Result();
            try
            {
                Lib.Response.Result resultGRP = Checker.CheckGameResultAndPosition(gameResult, position);
                if (resultGRP.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRP);
                    return result;
                }

                // Runs only after the position check succeeds, so a result with a bad position
                // reports that failure rather than this one.
                Lib.Response.Result resultGRMD = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGRMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRMD);
                    return result;
                }

                // position is read as a zero-based index into gameResult. Text that does not
                // parse, or an index outside the list, throws and lands in the catch below.
                int p = Convert.ToInt32(position);
                // Testing != 0 also treats negative odd values as odd. Example: draw 03 08 01 04
                // 05 with position "4" reads 5, and 5 % 2 is 1, so Win.
                result.WinState = gameResult[p] % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Parsing and indexing errors end here; the exception text is kept in
                // InnerMessage.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
