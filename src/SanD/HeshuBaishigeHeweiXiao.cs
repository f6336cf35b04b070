/*
 * Decides a bet that wins when the units digit of the sum of all drawn numbers is 4 or less.
 * Execute validates the draw, reduces the total with % 10 and sets WinState. It does not read
 * betContent or position. Any exception is reported as FailServer with its message instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十个和尾小
    /// </summary>
    internal sealed class HeshuBaishigeHeweiXiao : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "3dHeshuBaishigeHeweiXiao";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：百十个和尾小";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
开奖结果百十位、十个位或百个位数字总和的个位数为5、6、7、8、9时为“大”，若为0、1、2、3、4时为“小”，当投注和数大小与开奖结果的和数大小相符时，即为中奖。";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买和数百十位小，当期开奖结果如为491（百4+十9=13，尾数3为小），则视为中奖。";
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
                // Sum() takes every entry, not just two. Example: 4,9,1 gives 14 and digit 4, so
                // Win; 9,7,6 gives 22 and digit 2, also Win; 5,0,0 gives 5, so Lose.
                result.WinState = gameResult.Sum() % 10 <= 4 ? WinState.Win : WinState.Lose;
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
