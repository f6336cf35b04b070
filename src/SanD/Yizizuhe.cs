/*
 * Settles the one-digit combination bet. After the draw and bet content pass Checker, the single
 * bet digit wins when it appears at any place in the draw, regardless of position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 一字组合
    /// </summary>
    internal sealed class Yizizuhe : WinFunction3DBase
    {
        public override string Id => "3dYizizuhe";
        public override string Name => "一字组合";
        public override string Tip => "\r\n0~9任选1个号进行投注，当开奖结果百十个任一数与所选的号码相同时，即为中奖。\r\n";
        public override string Example => "\r\n举例：投注者购买一字组合，选择号码为1，当期开奖结果如为1xx、x1x、xx1皆视为中奖。（x=0~9任一数）\r\n";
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

                // A non-numeric bet makes Convert.ToInt32 throw, which the catch reports as
                // FailServer.
                var number = Convert.ToInt32(betContent);
                // Bet "1" wins on 1xx, x1x or xx1. A draw such as 1, 1, 5 that repeats the digit
                // still yields a single Win state.
                result.WinState = gameResult.Any(t => t == number) ? WinState.Win : WinState.Lose;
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
