/*
 * Settles the pick-one-of-five bet. The single bet number wins when it appears anywhere in the
 * draw. The combined draw and bet-content check runs first, then the distinct-numbers check, and
 * either failure is returned unchanged. Exceptions from parsing become FailServer with their
 * message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 全五中一
    /// </summary>
    internal sealed class QuanwuZhongyi : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "50017";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "全5中1";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "提示：自1~11任选1个号进行投注，当开奖结果5个号码中有与所选号码相同，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "举例：投注者购买11，当期开奖结果如为09 11 08 06 10，则视为中奖。";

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
            Result result = new Result();
            try
            {
                // Gets the raw bet string before any parsing; position is not used here.
                Lib.Response.Result resultGRBC = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (resultGRBC.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRBC);
                    return result;
                }

                Lib.Response.Result resultGRMD = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGRMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRMD);
                    return result;
                }

                // betContent is read as one number. A comma-separated value does not parse and
                // throws into the catch.
                int bc = Convert.ToInt32(betContent);
                // FindAll gathers every occurrence of the bet number in the whole draw, and any
                // count above zero wins. Example: bet "11" against draw 09 11 08 06 10 finds one
                // match, so Win; against 09 07 08 06 10 it finds none, so Lose.
                result.WinState = gameResult.FindAll(n => n == bc).Count > 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Parse errors are reported as FailServer with the exception text in InnerMessage.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
