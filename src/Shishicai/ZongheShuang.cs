/*
 * Settles a bet on the parity of the sum of all values in gameResult, winning when it is even. It
 * is the complement of ZongheDan, and betContent and position are not read.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 总和双
    /// </summary>
    internal sealed class ZongheShuang : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        public override string Id => "10012";
        public override string Name => "总和双";
        public override string Tip => @"
提示：开奖结果总和的个位数为0、2、4、6、8时为“双”，当投注总双与开奖结果的总双相符时，即为中奖。
";
        public override string Example => @"
举例：投注者购买总双，当期开奖结果如为20390（2+0+3+9+0=14为双），则视为中奖。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // On a failed check the checker's result is returned as it is, before the sum is
                // taken.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                // [1, 2, 3, 4, 6] sums to 16 and wins; a sum of 0 is also even and wins.
                res.WinState = (gameResult.Sum() % 2 == 0) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Exceptions are turned into FailServer with their message.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
