/*
 * Settles the tens-and-units prime/composite bet on a three-digit draw. Once the draw passes
 * Checker, the tens and units digits are summed, cut to their last digit, and that digit is tested
 * for primality by trial division.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：十个和尾质
    /// </summary>
    internal sealed class HeshuShigeHeweiZhi : WinFunction3DBase
    {
        public override string Id => "3dHeshuShigeHeweiZhi";
        public override string Name => "和数：十个和尾质";
        public override string Tip => "\r\n开奖结果百十位、十个位或百个位数字总和的个位数为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注号码与开奖结果的质合相符时，即为中奖。\r\n开奖结果百十个位数字总和的个位数为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注号码与开奖结果的质合相符时，即为中奖。";
        public override string Example => "\r\n举例：投注者购买百十位合，当期开奖结果如为957（百9+十5=14，尾数4为合数），则视为中奖。\r\n举例：投注者购买百十个位質，当期开奖结果如为957（百9+十5+个7=21，尾数1为質数），则视为中奖。";


        public override Result Execute(List<int> gameResult, string? betContent = null, string? position = null)
        {
            var result = new Result();
            try
            {
                var checkGameResult = Checker.CheckGameResult(gameResult);
                if (checkGameResult.Code != Code.Success)
                {
                    result.SetResult(checkGameResult);
                    return result;
                }

                // Skip(1).Take(2) picks the tens and units digits; for draw 9, 5, 7 the sum is 12
                // and the last digit is 2.
                var total = gameResult.Skip(1).Take(2).Sum() % 10;

                // Trial divisors run from 2 up to the floor of the square root. So 1, 2 and 3 get
                // an empty range and win, 9 loses on divisor 3, and 0 is excluded before the range
                // is built.
                result.WinState = total != 0 && Enumerable.Range(2, (int)Math.Sqrt(total) - 1).All(i => total % i != 0)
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
