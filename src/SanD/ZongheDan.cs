/*
 * Settles 总和单 by summing the drawn numbers and winning on an odd total. Only CheckGameResult runs
 * before the sum, so the position and bet text are not read, and exceptions become Code.FailServer
 * with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 总和单/双
    //     根据开奖结果的三个数相加之和判断。
    // 提示：当开奖结果第一球、第二球、第三球数字总和尾数为1、3、5、7、9 时为“单”，当开奖结果第一球、第二球、第三球数字总和尾数为0、2、4、6、8时为“双”，当投注和数单双与开奖结果的总和尾数的单双相符时，即为中奖。
    // 举例1：投注者购买总和单，当期开奖结果如为135（1+3+5=9单），则视为中奖。
    // 举例2：投注者购买总和双，当期开奖结果如为134（1+3+4=8双），则视为中奖。
    /// </summary>
    internal sealed class ZongheDan : WinFunction3DBase
    {
        public override string Id => "30015";

        public override string Name => "总和单";

        public override string Tip => @"
提示：开奖结果第一球、第二球、第三球数字总和的尾数为1、3、5、7、9时为“单”，当投注和数单双与开奖结果的总和尾数的单双相符时，即为中奖。";

        public override string Example=> @"
举例：投注者购买总和单，当期开奖结果如为135（1+3+5=9单），则视为中奖。";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = this.Checker.CheckGameResult(gameResult);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }

                var sum = gameResult.Sum();
                // The parity of the whole sum equals the parity of its last digit, so testing sum
                // % 2 matches the 尾数 rule: 1+3+5=9 wins and 1+3+4=8 loses.
                result.WinState = (sum % 2) != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }
    }
}
