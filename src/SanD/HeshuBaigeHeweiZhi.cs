/*
 * Settles a prime-tail bet, the complement of the composite-tail rule. Execute checks the draw and
 * takes the last digit of gameResult[0] + gameResult[2]. It wins when the trial-division test
 * calls that digit prime, which here covers 1 along with 2, 3, 5 and 7. A failed check returns
 * early, and exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百个和尾質
    /// </summary> 
    class HeshuBaigeHeweiZhi : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaigeHeweiZhi"; } }

        public override string Name { get { return "和数：百个和尾质"; } }


        public override string Tip
        {
            get
            {
                return @"
开奖结果百十位、十个位或百个位数字总和的个位数为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注号码与开奖结果的质合相符时，即为中奖。
开奖结果百十个位数字总和的个位数为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注号码与开奖结果的质合相符时，即为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买百十位合，当期开奖结果如为957（百9+十5=14，尾数4为合数），则视为中奖。
举例：投注者购买百十个位質，当期开奖结果如为957（百9+十5+个7=21，尾数1为質数），则视为中奖。";
            }
        }

        /// <summary>
        /// 和数：百个和尾質
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);

                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var winResultList = new List<int> { gameResult[0], gameResult[2] };
                // k is the last digit of the sum; for example 9 + 7 = 16 gives 6.
                var k = winResultList.Sum() % 10;

                // Zero skips the test and loses, and the guard also keeps Range from getting a
                // count of -1. The digits 1, 2 and 3 test an empty range and win. For 5 and 7 the
                // range holds only 2, which divides neither, so they win. For 9 the divisor 3 is
                // found, so it loses.
                result.WinState = (k != 0 && Enumerable.Range(2, (int)Math.Sqrt(k) - 1).All(i => k % i != 0)) ? WinState.Win : WinState.Lose;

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
