/*
 * Settles the 小 bet on a three-dice draw. The bet wins when the dice total 4 to 10 and are not all
 * the same face. It validates the draw together with the position, even though the decision reads
 * only the sum and the distinct-face count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaisan
{
    /// <summary>
    /// 小
    /// </summary>
    internal sealed class Xiao : WinFunctionKuaisanBase
    {
        public override string Id => "k3Xiao";

        public override string Name => "小";

        public override string Tip => @"
三粒骰子之点数总和由4点至10点；
";
        public override string Example => @"
三粒骰子之点数总和由4点至10点；
";
        /// <summary>
        /// These override the base 1–6 bet range with 4–17.
        /// </summary>
        public override int BetContentMinNum { get; } = 4;
        public override int BetContentMaxNum { get; } = 17;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var gameResultValidate = Checker.CheckGameResultAndPosition(gameResult, position);
                if (gameResultValidate.Code != Code.Success)
                {
                    result.SetResult(gameResultValidate);
                    return result;
                }

                // Three dice can sum from 3 to 18. A total of 3 can only come from 1,1,1, which
                // the triple check below already excludes.
                var gameResultSum = gameResult.Sum();
                var gameResultCount = gameResult.GroupBy(t => t).Count();
                // Example traces: 1,2,3 sums to 6 and has three faces, so it wins. 2,2,2 also sums
                // to 6 but has one face, so it loses. 4,5,6 sums to 15 and loses.
                result.WinState = (gameResultCount > 1 && gameResultSum >= 4 && gameResultSum <= 10)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception during validation or summing is reported as FailServer with its
                // message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
