/*
 * Decides a bet that wins when the units digit of the sum of all drawn numbers is 1, 2, 3, 5 or 7,
 * found by trial division. HeshuBaishigeHeweiHe applies the same test to the same sum with win and
 * lose swapped, so for one draw exactly one of the two wins. Only gameResult is read, and any
 * exception becomes FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十个和尾质
    /// </summary>
    internal sealed class HeshuBaishigeHeweiZhi : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "3dHeshuBaishigeHeweiZhi";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：百十个和尾质";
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

                // Sums every entry. For example, 9,5,7 gives 21, so temp is 1.
                var temp = gameResult.Sum() % 10;
                // temp != 0 short-circuits first, because Enumerable.Range(2, -1) throws for 0.
                // The divisors tried run from 2 to floor(sqrt(temp)). There are none for 1, 2 and
                // 3, so All on the empty range is true and the bet wins. 5 and 7 are not divided
                // by 2. 4, 6 and 8 are divided by 2, and 9 by 3. The example's temp of 1 therefore
                // wins.
                result.WinState = (temp != 0 && Enumerable.Range(2, (int)Math.Sqrt(temp) - 1).All(i => temp % i != 0)) ? WinState.Win : WinState.Lose;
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
