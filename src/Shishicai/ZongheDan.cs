/*
 * Settles a bet on the parity of the sum of all values in gameResult, winning when it is odd.
 * Testing the whole sum matches testing its units digit, since both have the same parity.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 总和单
    /// </summary>
    internal sealed class ZongheDan : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        public override string Id => "10011";
        public override string Name => "总和单";
        public override string Tip => @"
提示：开奖结果总和的个位数为1、3、5、7、9时为“单”，当投注总单与开奖结果的总单相符时，即为中奖。
";
        public override string Example => @"
举例：投注者购买总单，当期开奖结果如为20290（2+0+2+9+0=13为单），则视为中奖。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check stops evaluation and returns the checker's result, with no
                // WinState set.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                // [1, 2, 3, 4, 5] sums to 15, 15 % 2 = 1, so it wins; a sum of 16 loses.
                res.WinState = (gameResult.Sum() % 2 != 0) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // An exception yields FailServer with its message in InnerMessage.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
