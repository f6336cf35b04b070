/*
 * Decides whether a bet of four distinct numbers wins the 24-combination group play on the first
 * four draw positions. Every bet number must appear in that window, in any order. Parsing failures
 * become a failure code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Core;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 四星组选24：前四
    /// </summary>
    internal sealed class SixingZuxuan24Qian4 : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "SixingZuxuan24Qian4";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "四星组选24：前四";

        /// <summary>
        /// 说明
        /// </summary>
        public override string Tip => "从0-9中选择4个号码组成一注。";

        /// <summary>
        /// 例子
        /// </summary>
        public override string Example => "投注方案：0568，开奖号码：0568*（顺序不限），即可中四星组选24。";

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
                var results = gameResult.Take(4).ToList();

                // Any repeated bet number, as in 0,5,5,8, makes the bet lose before any
                // comparison.
                if (contents.GroupBy(t => t).Count() != 4)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }

                // Except counts the distinct bet numbers missing from the window: bet 0,5,6,8
                // against window [0,5,6,8] gives 0, and against [0,5,6,6] gives 1.
                var sum = contents.Except(results).Count();

                // The four distinct bet numbers must all occur in a window of at most four
                // numbers, so zero missing means the window is a reordering of the bet.
                result.WinState = sum == 0 ? WinState.Win : WinState.Lose;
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
