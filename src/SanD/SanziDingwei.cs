/*
 * Settles the three-digit fixed-position bet. After CheckAll passes, the comma-separated bet
 * digits and positions are parsed into two lists, and each bet digit must equal the drawn digit at
 * its paired position; all three pairs are needed for a win.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 三字定位
    /// </summary>
    internal sealed class SanziDingwei : WinFunction3DBase
    {
        public override string Id => "3dSanziDingwei";
        public override string Name => "三字定位";
        public override string Tip => "\r\n于百十个位自0~9任选3个号进行投注，当开奖结果与所选号码相同且顺序一致时，即为中奖。\r\n";
        public override string Example => "\r\n举例：投注者购买三字百十个定位，选择号码为123，当期开奖结果如为123，即视为中奖。\r\n";
        public override int? BetContentCount => 3;
        public override int PositionCanBetCount => 3;

        public override Result Execute(List<int> gameResult, string? betContent = null, string? position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckAll(gameResult, betContent, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // The bet is expected as three comma-separated digits, matching BetContentCount;
                // an item that fails to parse throws and is reported as FailServer.
                var number = betContent.Split(',').ToList().Select(t => Convert.ToInt32(t)).ToList();
                var positions = position.Split(',').ToList().Select(t => Convert.ToInt32(t)).ToList();
                // Positions index the draw list directly. With draw 1, 2, 3, positions "0,1,2" and
                // bet "1,2,3", every pair matches and the bet wins; an index outside the list
                // throws into the catch.
                result.WinState = gameResult[positions[0]] == number[0] &&
                                  gameResult[positions[1]] == number[1] &&
                                  gameResult[positions[2]] == number[2]
                    ? WinState.Win
                    : WinState.Lose;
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
