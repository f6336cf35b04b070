/*
 * Settles a big-sum bet that wins when the total of all draw entries is 14 or more. Only the draw
 * is checked; betContent is not read, so the outcome depends on gameResult alone. A failed check
 * returns early, and exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;   //Result.Code

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十个和大
    /// </summary>
    class HeshuBaishigeHeda : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaishigeHeda"; } }

        public override string Name { get { return "和数：百十个和大"; } }


        public override string Tip
        {
            get
            {
                return @"
开奖结果百十个位数字总和的为14、15、16、17、18、19、20、21、22、23、24、25、26、27时为“大”， 
若为0、1、2、3、4、5、6、7、8、9、10、11、12、13时为“小”，当投注和数大小与开奖结果的和数大小相符时，即为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买和数大，当期开奖结果如为976（百9+十7+个6=22为大），则视为中奖。";
            }
        }
        /// <summary>
        /// 和数：百十个和大
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                // Validation covers only the draw.
                var checkResult = Checker.CheckGameResult(gameResult);

                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // 14 is the dividing line: a total of 13 loses and 14 wins. Draw 9,7,6 adds to 22
                // and wins.
                result.WinState = (gameResult.Sum() >= 14) ? WinState.Win : WinState.Lose;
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
