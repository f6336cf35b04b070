/*
 * Decides whether a four-number bet wins the 4-combination group play on the first four draw
 * positions. The bet and that window must hold one number three times and another once, matching
 * as multisets in any order. Bad input yields a failure code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Core;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 四星组选4：前四
    /// </summary>
    internal sealed class SixingZuxuan4Qian4 : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "SixingZuxuan4Qian4";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "四星组选4：前四";

        /// <summary>
        /// 说明
        /// </summary>
        public override string Tip => "从“三重号”选择一个号码、“单号”选择一个号码组成一注。";

        /// <summary>
        /// 例子
        /// </summary>
        public override string Example => "投注方案：三重号8、单号2，开奖号码：8828*（顺序不限），即可中四星组选4。";

        /// <summary>
        /// 投注内容数量
        /// </summary>
        public override int? BetContentCount => 4;

        /// <summary>
        /// 中奖判定
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var _check = this.Checker.CheckGameResultAndBetContent(gameResult, betContent); if (_check.Code != Lib.Response.Code.Success) { result.SetResult(_check); return result; }

                var contents = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                // These are the distinct bet values, and exactly two are required, so bets like
                // 8,8,8,8 or 8,2,6,8 lose.
                var values = contents.GroupBy(t => t).Select(t => t.Key).ToList();

                if (values.Count() != 2)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }

                // With two values, a four-number bet splits 3+1 or 2+2, and only the 3+1 split has
                // a tripled value, so 8,8,2,2 loses here.
                var repeat3 = values.Select(q1 => new { Num = q1, Count = contents.Where(q2 => q2 == q1).Count() }).Where(q3 => q3.Count == 3).FirstOrDefault();
                if (repeat3 == null)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }
                var num = repeat3.Num;

                // The window is taken only after the bet passes its shape checks; Take(4) keeps
                // the first four drawn numbers.
                var results = gameResult.Take(4).ToList();

                // Finds the first bet number that occurs exactly three times in the window; window
                // [8,8,2,8] gives 8.
                var repeat = contents.Select(q1 => new { Num = q1, Count = results.Where(q2 => q2 == q1).Count() }).Where(q3 => q3.Count == 3).FirstOrDefault();
                var single = Enumerable.SequenceEqual(results.OrderBy(t => t), contents.OrderBy(t => t));

                // Bet 8,8,2,8 with window [8,8,2,8] wins, while window [8,2,2,8] fails the sorted
                // comparison and loses.
                result.WinState = repeat != null && repeat.Num == num && single ? WinState.Win : WinState.Lose;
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
