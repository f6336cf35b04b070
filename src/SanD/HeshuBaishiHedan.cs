/*
 * Judges one bet on a three-number draw: the bet wins when the first two drawn numbers add up to
 * an odd sum. The sealed overrides only return fixed metadata. Execute is the one place that reads
 * the draw. It ignores betContent and position, so the outcome depends on gameResult alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十和（尾）单
    /// </summary>
    internal sealed class HeshuBaishiHedan : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "30007";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：百十和（尾）单";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
提示：开奖结果第一球、第二球数字总和（的尾数）为1、3、5、7、9时为“单”，当投注和数单双与开奖结果对应位置的和数（尾数）的单双相符时，即为中奖。
";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买前二单，当期开奖结果如为035（0+3=3单），则视为中奖。";
            }
        }


        public sealed override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Validation runs before any arithmetic. On a non-success code, the checker's
                // result is handed to SetResult and returned before WinState is assigned here.
                Result checkerResult = Checker.CheckGameResult(gameResult);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                // Take(2) reads only the first two entries. An odd sum has an odd units digit, so
                // testing the whole sum is enough. Example: 0,3,5 gives 0+3=3, and 3 % 2 = 1, so
                // Win; 1,3,5 gives 4, so Lose.
                result.WinState = gameResult.Take(2).Sum() % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception inside the try becomes a FailServer result carrying the exception
                // message, so Execute reports the failure instead of throwing.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
