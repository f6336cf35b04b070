/*
 * Decides a bet on a three-number draw that wins when the first two drawn numbers add up to an
 * even sum. The sealed overrides return fixed metadata. Execute reads only gameResult and ignores
 * betContent and position, so the same draw always gives the same outcome. Any exception ends as a
 * FailServer result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十和（尾）双
    /// </summary>
    internal sealed class HeshuBaishiHeshuang : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "30008";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：百十和（尾）双";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
提示：开奖结果第一球、第二球数字总和（的尾数）为0、2、4、6、8时为“双”，当投注和数单双与开奖结果对应位置的和数（尾数）的单双相符时，即为中奖。
";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买前二双，当期开奖结果如为135（1+3=4双），则视为中奖。";
            }
        }


        public sealed override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Validation comes first. When the checker reports any code other than Success,
                // its result is passed to SetResult and returned before WinState is touched.
                Result checkerResult = Checker.CheckGameResult(gameResult);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                // The parity of the sum equals the parity of its units digit, so no % 10 is
                // needed. Example: 1,3,5 gives 1+3=4, and 4 % 2 = 0, so Win; 0,3,5 gives 3, so
                // Lose. A zero sum counts as even.
                result.WinState = gameResult.Take(2).Sum() % 2 == 0 ? WinState.Win : WinState.Lose;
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
