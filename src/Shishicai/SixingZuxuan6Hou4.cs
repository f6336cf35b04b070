/*
 * Decides whether a four-number bet wins the 6-combination group play on draw positions two to
 * five. The bet and that window must each be two numbers, both doubled, matching in any order. Bad
 * input yields a failure code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Core;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 四星组选6：后四
    /// </summary>
    internal sealed class SixingZuxuan6Hou4 : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "SixingZuxuan6Hou4";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "四星组选6：后四";

        /// <summary>
        /// 说明
        /// </summary>
        public override string Tip => "从“二重号”选择两个号码组成一注。";

        /// <summary>
        /// 例子
        /// </summary>
        public override string Example => "投注方案：二重号28，开奖号码：*2288（顺序不限），即可中四星组选6。";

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
                // Skip(1) drops the first drawn number.
                var results = gameResult.Skip(1).Take(4).ToList();

                // number1 is the count of distinct bet values and must be 2.
                var number1 = contents.GroupBy(t => t).Count();
                var number2 = Enumerable.SequenceEqual(results.OrderBy(t => t), contents.OrderBy(t => t));
                // Counts how often the bet's first number occurs in the window; requiring exactly
                // 2 rejects a 3+1 split such as bet 2,2,2,8, which passes the other two tests.
                var number3 = results.Where(t => t == contents[0]).Count();

                // Bet 2,8,2,8 against window [2,2,8,8] gives 2, true and 2, so it wins.
                result.WinState = number1 == 2 && number2 && number3 == 2 ? WinState.Win : WinState.Lose;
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
