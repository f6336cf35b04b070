/*
 * Decides whether a four-number bet wins the 12-combination group play on draw positions two to
 * five. The bet and that window must hold the same numbers, one doubled and two single, in any
 * order. Bad input yields a failure code instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Core;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 四星组选12：后四
    /// </summary>
    internal sealed class SixingZuxuan12Hou4 : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "SixingZuxuan12Hou4";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "四星组选12：后四";

        /// <summary>
        /// 说明
        /// </summary>
        public override string Tip => "从“二重号”选择一个号码、“单号”选择两个号码组成一注。";

        /// <summary>
        /// 例子
        /// </summary>
        public override string Example => "投注方案：二重号8、单号06，开奖号码：*0688（顺序不限），即可中四星组选12。";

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
                // Skip(1) drops the first drawn number, so draw [1,0,6,8,8] gives the window
                // [0,6,8,8].
                var results = gameResult.Skip(1).Take(4).ToList();

                // Finds the first bet number that occurs exactly twice in the bet; a bet without
                // such a pair loses at once.
                var repeat2 = contents.Select(q1 => new { Num = q1, Count = contents.Where(q2 => q2 == q1).Count() }).Where(q3 => q3.Count == 2).FirstOrDefault();
                if (repeat2 == null)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }
                var num = repeat2.Num;

                // With that pair, three distinct values means a four-number bet has the shape
                // A,A,B,C, so a bet such as 8,8,6,6 loses here.
                if (contents.GroupBy(t => t).Count() != 3)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }

                var repeat3 = contents.Select(q1 => new { Num = q1, Count = results.Where(q2 => q2 == q1).Count() }).Where(q3 => q3.Count == 2).FirstOrDefault();
                // The sorted comparison ignores order: window [0,6,8,8] matches bet 8,8,0,6 and
                // yields Win at the next step, with 8 as the doubled number on both sides.
                var single = Enumerable.SequenceEqual(results.OrderBy(t => t), contents.OrderBy(t => t));

                result.WinState = repeat3 != null && repeat3.Num == num && single ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception, such as a non-numeric bet piece, becomes FailServer with its
                // message kept.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
