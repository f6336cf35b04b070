/*
 * Decides a bet on the units digit of the sum of the second and third drawn numbers. It wins when
 * that digit is 0, 4, 6, 8 or 9, meaning the trial-division test below fails. The test is the same
 * one used for the first-two and all-three sums, applied here after Skip(1). betContent and
 * position are ignored, and any exception becomes FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：十个和尾合
    /// </summary>
    internal sealed class HeshuShigeHeweiHe : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "3dHeshuShigeHeweiHe";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：十个和尾合";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
开奖结果百十位、十个位或百个位数字总和的个位数为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注号码与开奖结果的质合相符时，即为中奖。
开奖结果百十个位数字总和的个位数为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注号码与开奖结果的质合相符时，即为中奖。";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买百十位合，当期开奖结果如为957（百9+十5=14，尾数4为合数），则视为中奖。
举例：投注者购买百十个位質，当期开奖结果如为957（百9+十5+个7=21，尾数1为質数），则视为中奖。";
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

                // Skips the first entry. For example, 9,5,7 gives 12, so temp is 2.
                var temp = gameResult.Skip(1).Take(2).Sum() % 10;
                // The test is true for 1, 2, 3, 5 and 7, and here true means Lose. temp != 0 comes
                // first, since Enumerable.Range(2, -1) would throw for 0. For temp 2 the divisor
                // range is empty and All is true, so the example loses. A draw of 1,2,2 gives 4,
                // which 2 divides, so Win. A temp of 0 wins through the guard.
                result.WinState = (temp != 0 && Enumerable.Range(2, (int)Math.Sqrt(temp) - 1).All(i => temp % i != 0)) ? WinState.Lose : WinState.Win;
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
