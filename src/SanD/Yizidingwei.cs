/*
 * Settles the one-digit fixed-position bet. After CheckAll passes the draw, bet and position, the
 * position becomes a zero-based index, and the bet digit must equal the drawn digit there.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 一字定位
    /// </summary>
    internal sealed class Yizidingwei : WinFunction3DBase
    {
        public override string Id => "30004";
        public override string Name => "一字定位";
        public override string Tip => "\r\n提示：于第一球、第二球、第三球任选一球，自0~9任选1个号进行投注，当开奖结果与所选的定位与号码相同且顺序一致时，即为中奖。\r\n";
        public override string Example => "\r\n举例：投注者购买第一球号码0，当期开奖结果如为025（第一球号码0），则视为中奖。\r\n";
        public override int? BetContentCount => 1;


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

                // Position "0" selects the first drawn digit, so draw 0, 2, 5 with position "0"
                // and bet "0" wins.
                var index = Convert.ToInt32(position);
                var number = Convert.ToInt32(betContent);
                // Only the chosen place counts; the same digit elsewhere in the draw does not win.
                result.WinState = gameResult[index] == number ? WinState.Win : WinState.Lose;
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
