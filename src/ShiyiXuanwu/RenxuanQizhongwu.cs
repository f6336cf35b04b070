/*
 * Settles the pick-seven, match-five bet. Seven comma-separated bet numbers win when exactly two
 * of them are absent from the draw, which for seven distinct picks means five appear in it. Checks
 * run as draw with bet content, distinct draw numbers, then distinct bet numbers on the parsed
 * list. The first failure is returned unchanged. Exceptions become FailServer with their message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 任选七中五
    /// </summary>
    internal sealed class RenxuanQizhongwu : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "11RenxuanQizhongwu";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "任选七中五";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "从11个号码中选择7个或多个号码，每注由7个号码组成，只要当期的5个开奖号码中包含所选号码，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "投注方案：08 04 11 05 03 11 22，开奖号码：08 04 11 05 03，即中任选七中五";

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int? BetContentCount => 7;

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

                // Parsing must precede the bet distinctness check, which works on the integer
                // list. Non-numeric pieces throw into the catch.
                List<int> bcs = betContent
                    .Split(',')
                    .ToList()
                    .Select(q => Convert.ToInt32(q))
                    .ToList();

                Lib.Response.Result resultBCMD = Checker.CheckBetContentIsMustDiffrent(bcs);
                if (resultBCMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultBCMD);
                    return result;
                }

                // Except yields the distinct bet numbers not in the draw. Bet 1 2 3 4 5 6 7
                // against draw 01 02 03 04 05 leaves [6, 7], so count is 2.
                int count = bcs
                    .Except(gameResult)
                    .Count();

                // With seven distinct picks, a count of 2 means five hits. Four hits leave 3
                // missing and lose, and any count other than 2 also loses.
                result.WinState = count == 2 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions from parsing or checking are reported as FailServer with their
                // message in InnerMessage.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
