/*
 * Settles an odd-sum bet on the first and third entries of the draw. Only the draw is validated,
 * because the outcome is decided from gameResult alone. Execute adds gameResult[0] and
 * gameResult[2] and reports Win when that total is odd. A failed check returns before any
 * indexing, and exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;   //Result.Code

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百个和单
    /// </summary>
    class HeshuBaigeHedan : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaigeHedan"; } }

        public override string Name { get { return "和数：百个和单"; } }

        public override string Tip
        {
            get
            {
                return @"
开奖结果百十个位数字总和的为1、3、5、7、9、11、13、15、17、19、21、21、23、25、27时为“单”， 
若为0、2、4、6、8、10、12、14、16、18、20、22、24、26时为“双”，当投注和数单双与开奖结果的和数单双相符时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买和数单，当期开奖结果如为290（百2+十9+个0=11为单），则视为中奖。";
            }
        }
        /// <summary>
        /// 和数：百个和单
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);

                // The checker's result is returned as it is, so indexing never runs on a draw it
                // rejected.
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // The middle entry is left out of the total.
                var winResultList = new List<int> {
                   gameResult[0],gameResult[2] };

                // Draw 2,9,0 gives 2 + 0 = 2, which is even, so the bet loses. Draw 3,1,4 gives 7
                // and wins.
                result.WinState = (winResultList.Sum() % 2 != 0) ? WinState.Win : WinState.Lose;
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
