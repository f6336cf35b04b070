/*
 * Decides a bet that wins when the units digit of the sum of the second and third drawn numbers is
 * 5 or more. Execute validates the draw, computes that digit and sets WinState. It ignores
 * betContent and position. Any exception becomes FailServer carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：十个和尾大
    /// </summary>
    internal sealed class HeshuShigeHeweiDa : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "30009";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：十个和尾大";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
提示：开奖结果第二球、第三球数字总和的尾数为5、6、7、8、9时为“大”，当投注和数大小与开奖结果对应位置的和数尾数大小相符时，即为中奖。";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买后二大，当期开奖结果如为425（2+5=7大），则视为中奖。";
            }
        }


        public sealed override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = Checker.CheckGameResult(gameResult);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                // The % 10 keeps only the units digit, so a large sum can lose. Example: 4,2,5
                // gives 7, so Win; 0,9,9 gives 18 and digit 8, so Win; 0,6,8 gives 14 and digit 4,
                // so Lose.
                result.WinState = gameResult.Skip(1).Take(2).Sum() % 10 >= 5 ? WinState.Win : WinState.Lose;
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
