/*
 * Settles a prime-or-composite bet on one digit of the draw and pays out when that digit is
 * composite. Execute validates the draw and the position through Checker and reads the digit at
 * that index. It then runs a trial-division test in which 1 counts as prime and 0 as composite.
 * Exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 合
    /// </summary>
    class He : WinFunction3DBase
    {
        public override string Id { get { return "3dHe"; } }
        public override string Name { get { return "合"; } }
        public override string Tip
        {
            get
            {
                return @"
开奖结果百位、十位或个位数字为1、2、3、5、7时为“质数”，若为0、4、6、8、9时为“合数”，当投注位数质合与开奖结果的位数质合相符时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买个位质，当期开奖结果如为957（7为质），则视为中奖。
";
            }
        }

        /// <summary>
        /// 参数position需要小于gameResult的长度
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var checkResult = Checker.CheckGameResultAndPosition(gameResult, position);

                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // An index outside gameResult throws here and ends in the catch as FailServer.
                var positionInt = Convert.ToInt32(position);
                var k = gameResult[positionInt];

                // Win is the inverse of the prime test. The k != 0 guard also keeps Range from
                // getting a count of -1, which would throw. For 1, 2 and 3 the range is empty, so
                // they count as prime and lose. For 9 the range is 2 and 3; 3 divides 9, so 9
                // wins. For 0 the test is skipped and the bet wins.
                result.WinState = (k != 0 && Enumerable.Range(2, (int)Math.Sqrt(k) - 1).All(i => k % i != 0)) ? WinState.Lose : WinState.Win;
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
