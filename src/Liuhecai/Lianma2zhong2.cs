/*
 * Settles a two-number bet that wins when both numbers are among the first six balls of the draw.
 * The ball at index 6 plays no part. Execute has Checker validate the draw and bet text, checks
 * the draw for distinct balls, then parses the comma-separated bet and checks its values are
 * distinct before comparing. Failed checks are copied into the returned Result, and exceptions,
 * parse errors included, become FailServer with their message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 连码：二全中
    /// </summary>
    internal sealed class Lianma2zhong2 : WinFunctionLHCBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60026";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "连码：二全中";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
二全中： 所投注的每二个号码为一组合，二个号码都是开奖号码之正码，视为中奖，其馀情形视为不 中奖（含一个正码加一个特别号码之情形）。";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
二全中： 所投注的每二个号码为一组合，二个号码都是开奖号码之正码，视为中奖，其馀情形视为不 中奖（含一个正码加一个特别号码之情形）。";

        #region 投注内容个数
        /// <summary>
        /// 内容个数
        /// </summary>
        public override int? BetContentCount => 2;
        #endregion


        /// <summary>
        /// 获取中奖
        /// </summary>
        /// <param name="gameResult">开奖号码列表</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">球位置</param>
        /// <returns>中奖结果</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var gameResultAndBetContentAndBetContentCount = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);

                if (gameResultAndBetContentAndBetContentCount.Code != Code.Success)
                {
                    result.SetResult(gameResultAndBetContentAndBetContentCount);
                    return result;
                }

                var checkKaijiangNumberIsAllDiff = CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);

                if (checkKaijiangNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkKaijiangNumberIsAllDiff);
                    return result;
                }

                // Convert.ToInt32 accepts spaces around each number. A non-numeric or empty piece
                // throws FormatException, which the catch turns into FailServer.
                var betContentList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                var checkBetContentIsAllDiff = CheckerExtention.CheckBetContentIsMustDiffrent(this.Checker, betContentList);

                if (checkBetContentIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkBetContentIsAllDiff);
                    return result;
                }

                // Take(6) keeps indexes 0 to 5. Except then drops every bet value found among them
                // and returns the distinct leftovers. Example: with first six 3,11,19,27,35,43,
                // bet "11,35" leaves 4. Bet "11,44" with 44 at index 6 leaves 5, because the ball
                // at index 6 is not compared.
                var count = gameResult.Take(6).Except(betContentList).Count();

                // With six distinct balls, exactly 4 leftovers means exactly two bet values were
                // found among them. Any other count gives Lose.
                result.WinState = count == 4 ? WinState.Win : WinState.Lose;

                // Set after WinState, so a Success result always carries Win or Lose.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Parsing and indexing exceptions end here, with ex.Message stored as
                // InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
