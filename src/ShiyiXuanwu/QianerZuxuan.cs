/*
 * Settles the first-two group bet. It wins when every bet number appears among the first two drawn
 * numbers, in either order. Checks run in a fixed sequence: draw with bet content, distinct draw
 * numbers, then distinct bet numbers on the parsed list. The first failure is returned unchanged.
 * Matching is done as a set difference between the bet list and the first two draws. Exceptions
 * become FailServer with their message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 前二组选
    /// </summary>
    internal sealed class QianerZuxuan : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "11QianerZuxuan";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "前二组选";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "从01-11个号码中选择2个或多个号码，所选号码与当期5个开奖号码中的前2个号码相同，顺序不限，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "投注方案：01 02。开奖号码：02 01 * * *，（前二顺序不限），即中前二组选。";

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int? BetContentCount => 2;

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

                // Comma-separated bet text becomes an integer list; a non-numeric piece throws
                // into the catch.
                List<int> bcs = betContent
                    .Split(',')
                    .ToList()
                    .Select(q => Convert.ToInt32(q))
                    .ToList();

                // Runs on the parsed list, so it must come after the parsing step above.
                Lib.Response.Result resultBCMD = Checker.CheckBetContentIsMustDiffrent(bcs);
                if (resultBCMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultBCMD);
                    return result;
                }

                // Keeps just the first two drawn numbers; draw 02 01 08 06 10 gives [2, 1].
                List<int> gameResult2 = gameResult
                    .Take(2)
                    .ToList();

                // Except yields the distinct bet numbers missing from those two. Bet [1, 2]
                // against [2, 1] leaves nothing, so count is 0; bet [1, 3] leaves [3], so count is
                // 1.
                int count = bcs
                    .Except(gameResult2)
                    .Count();

                // A count of zero means every bet number is among the first two draws, whatever
                // their order.
                result.WinState = count == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
