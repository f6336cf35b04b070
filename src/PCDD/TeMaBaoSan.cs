/*
 * Settles a bet on the draw total where the bettor picks numbers. After
 * CheckGameResultAndBetContent succeeds, the comma-separated betContent is parsed to integers. The
 * bet wins if any of them equals the sum of the draw, and loses otherwise.
 */
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using Lottery.Core.Lotteries;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.PCDD
{
    /// <summary>
    /// 特码包三
    /// </summary>
    internal sealed class TeMaBaoSan : WinFunctionPCDDBase
    {
        public override string Id => "10052";
        public override string Name => "特码包三";

        public override string Tip => "在下注的三个号码中，有任意一个号码与三个特码之和一致视为中奖，其他不中！";

        public override string Example => "举例：开奖结果为 0.1.2. 和值为3，下注号码中有3为中奖";
        /// <summary>
        /// Declares that a bet lists three numbers. This method itself does not count the parsed
        /// values.
        /// </summary>
        public override int? BetContentCount => 3;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {

            var result = new Result();
            try
            {
                var gameResultResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (gameResultResult.Code != Code.Success)
                {
                    result.SetResult(gameResultResult);
                    return result;
                }
                // Each piece goes through Convert.ToInt32, so a blank or non-numeric piece throws
                // FormatException, which the catch reports as FailServer.
                var openResult = betContent?.Split(',').Select(s => Convert.ToInt32(s)).ToList();
                // Example: the draw 0, 1, 2 sums to 3. A betContent of "3,8,15" contains 3, so
                // Win, while "4,5,6" loses.
                result.WinState = openResult.Any(s => s == gameResult.Sum())? WinState.Win:WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
