/*
 * Settles a bet on the sum of every value in gameResult, winning at 23 or more. It needs no
 * algorithm and ignores betContent and position, and its condition is the complement of
 * ZongheXiao's.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 总和大
    /// </summary>
    internal sealed class ZongheDa : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        public override string Id => "10009";
        public override string Name => "总和大";
        public override string Tip => @"
提示：开奖结果所有号码总和的为23、24、25、26、27、28、29、30、31、32、33、34、35、36、37、38、39、40、41、42、43、44、45时为“大”，即为中奖。
";
        public override string Example => @"
举例：投注者购买“总大”，当期开奖结果如为20976（万2+千0+百9+十7+个6=24为大），则视为中奖。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check returns the checker's result unchanged before anything is summed,
                // leaving WinState unset.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                // 23 is the first winning sum: [9, 9, 5, 0, 0] sums to 23 and wins, while [9, 9,
                // 4, 0, 0] sums to 22 and loses.
                res.WinState = gameResult.Sum() >= 23 ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Exceptions are reported as FailServer with their message instead of being
                // thrown.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
