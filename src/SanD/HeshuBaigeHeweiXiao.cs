/*
 * Settles a small-tail bet, the complement of the big-tail rule: the last digit of gameResult[0] +
 * gameResult[2] must be 0 to 4. Only the draw goes through Checker, and the bet content is not
 * read. Exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百个和尾小
    /// </summary> 
    class HeshuBaigeHeweiXiao : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaigeHeweiXiao"; } }

        public override string Name { get { return "和数：百个和尾小"; } }

        public override string Tip
        {
            get
            {
                return @"
开奖结果百十位、十个位或百个位数字总和的个位数为5、6、7、8、9时为“大”，若为0、1、2、3、4时为“小”，当投注和数大小与开奖结果的和数大小相符时，即为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买和数百十位小，当期开奖结果如为491（百4+十9=13，尾数3为小），则视为中奖。";
            }
        }

        /// <summary>
        /// 和数：百个和尾小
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

                // Index 1 is skipped.
                var winResultList = new List<int> { gameResult[0], gameResult[2] };

                // Draw 4,9,9 adds to 13, tail 3, so the bet wins. Draw 5,0,5 adds to 10, tail 0,
                // and wins. Draw 4,9,1 adds to 5 and loses.
                result.WinState = (winResultList.Sum() % 10 <= 4) ? WinState.Win : WinState.Lose;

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
