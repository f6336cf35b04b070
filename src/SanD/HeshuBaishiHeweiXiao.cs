/*
 * Decides a bet that wins when the units digit of the sum of the first two drawn numbers is 4 or
 * less. Execute validates the draw, computes that digit and sets WinState. It ignores betContent
 * and position. Any thrown exception becomes a FailServer result carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十和尾小
    /// </summary>
    internal sealed class HeshuBaishiHeweiXiao : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "30006";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：百十和尾小";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
提示：开奖结果第一球、第二球数字总和的尾数为0、1、2、3、4时为“小”，当投注和数大小与开奖结果对应位置的和数尾数大小相符时，即为中奖。";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买前二小，当期开奖结果如为025（0+2=2小），则视为中奖。";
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
                // Because of the % 10 step, a large sum can still count as small. Example: 0,2,5
                // gives 2, so Win; 9,4,1 gives 13 and digit 3, so Win as well; 4,2,5 gives 6, so
                // Lose.
                result.WinState = gameResult.Take(2).Sum() % 10 <= 4 ? WinState.Win : WinState.Lose;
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
