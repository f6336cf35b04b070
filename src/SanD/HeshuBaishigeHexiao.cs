/*
 * Decides a bet that wins when the plain sum of all drawn numbers is 13 or less, with no
 * units-digit reduction. Execute validates the draw, compares the total and sets WinState. It does
 * not read betContent or position. Any exception becomes a FailServer result carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十个和小
    /// </summary>
    internal sealed class HeshuBaishigeHexiao : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "3dHeshuBaishigeHexiao";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：百十个和小";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
开奖结果百十个位数字总和的为14、15、16、17、18、19、20、21、22、23、24、25、26、27时为“大”， 
若为0、1、2、3、4、5、6、7、8、9、10、11、12、13时为“小”，当投注和数大小与开奖结果的和数大小相符时，即为中奖。";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买和数大，当期开奖结果如为976（百9+十7+个6=22为大），则视为中奖。";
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
                // The whole sum is compared, so 13 is the largest winning total. Example: 4,5,4
                // gives 13, so Win; 9,7,6 gives 22, so Lose; 0,0,0 gives 0, so Win.
                result.WinState = gameResult.Sum() <= 13 ? WinState.Win : WinState.Lose;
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
