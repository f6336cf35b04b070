/*
 * Settles the span bet. Once the draw and bet content pass Checker, the gap between the highest
 * and lowest drawn digits is compared with the single bet number, and any exception becomes
 * FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 跨度
    /// </summary>
    internal sealed class Kuadu : WinFunction3DBase
    {
        public override string Id => "3dKuadu";
        public override string Name => "跨度";
        public override string Tip => "\r\n以开奖三个号码的最大差距(跨度)，作为中奖的依据。会员可以选择0~9的任一跨度\r\n";
        public override string Example => "\r\n例如开奖结果为3，4，8。中奖的跨度为5。(最大号码 8减最小号码 3 = 5)\r\n若开奖结果三个号码都相同，则中奖的跨度为0。\r\n";
        public override int? BetContentCount => 1;

        public override Result Execute(List<int> gameResult, string? betContent = null, string? position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // For draw 3, 4, 8 the span is 8 − 3 = 5, so only a bet of "5" wins; three equal
                // digits give a span of 0.
                result.WinState = gameResult.Max() - gameResult.Min() == Convert.ToInt32(betContent) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // InnerMessage carries the exception text, such as a parse failure from
                // Convert.ToInt32.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
