/*
 * Settles 质 for a 3D draw: the digit at the bet position wins when it is 1, 2, 3, 5 or 7. Checker
 * validates the draw and the position, no distinct-result check follows, and the position is
 * parsed as a list index. Exceptions become Code.FailServer with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 质
    //    会员可以挑选百、十、个位来下注，只要开奖结果的号码为质数就视为中奖。
    // 注：0～9的数字中，1、2、3、5、7为质数；0、4、6、8、9为合数
    // 举例：投注者购买个位质，当期开奖结果如为957（7为质），则视为中奖。
    /// </summary>
    internal sealed class Zhi : WinFunction3DBase
    {
        public override string Id => "3dZhi";

        public override string Name => "质";

        public override string Tip => @"
开奖结果百位、十位或个位数字为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注位数质合与开奖结果的位数质合相符时，即为中奖。
";

        public override string Example => @"
举例：投注者购买个位质，当期开奖结果如为957（7为质），则视为中奖。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = this.Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }

                var p = Convert.ToInt32(position);
                var r = gameResult[p];
                // Zero is handled before the square root, so it loses without entering the divisor
                // test.
                if (r == 0)
                    result.WinState = WinState.Lose;
                else
                    result.WinState = Enumerable.Range(2, (int)(Math.Sqrt(r) - 1)).All(i => r % i != 0) ? WinState.Win : WinState.Lose;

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
