/*
 * Settles the pick-two, match-two bet. It wins when every bet number appears somewhere among all
 * drawn numbers, in any position. Checks run as draw with bet content, distinct draw numbers, then
 * distinct bet numbers on the parsed list. The first failure is returned unchanged. Matching is a
 * set difference between the bet list and the whole draw. Exceptions become FailServer with their
 * message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 任选二中二
    /// </summary>
    internal sealed class RenxuanErzhonger : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "11RenxuanErzhonger";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "任选二中二";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "从11个号码中选择2个或多个号码，每注由2个号码组成，只要当期的5个开奖号码中包含所选号码，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "投注方案：05 04。开奖号码：08 04 11 05 03，即中任选二中二。";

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

                // Parsing precedes the bet distinctness check, which takes the integer list.
                // Non-numeric pieces throw into the catch.
                List<int> bcs = betContent
                    .Split(',')
                    .ToList()
                    .Select(q => Convert.ToInt32(q))
                    .ToList();

                // Receives the parsed numbers, so its position after parsing is required.
                Lib.Response.Result resultBCMD = Checker.CheckBetContentIsMustDiffrent(bcs);
                if (resultBCMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultBCMD);
                    return result;
                }

                // Except yields distinct bet numbers absent from the whole draw. Bet [5, 4]
                // against draw 08 04 11 05 03 leaves nothing, so count is 0; bet [5, 6] leaves
                // [6], so count is 1.
                int count = bcs
                    .Except(gameResult)
                    .Count();

                // Zero missing means all bet numbers were drawn. Draw positions do not matter,
                // unlike the first-two bets, which look only at the first two draws.
                result.WinState = count == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions end as FailServer, with the exception text kept in InnerMessage.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
