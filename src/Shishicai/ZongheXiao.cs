/*
 * Settles a bet on the sum of all values in gameResult, winning when it is 22 or less. The
 * threshold is the same 23 that ZongheDa uses, so every sum falls on exactly one side.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 总和小
    /// </summary>
    internal sealed class ZongheXiao : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        public override string Id => "10010";
        public override string Name => "总和小";
        public override string Tip => @"
提示：开奖结果所有号码总和的为0、1、2、3、4、5、6、7、8、9、10、11、12、13、14、15、16、17、18、19、20、21、22时为“小”，即为中奖。
";
        public override string Example => @"
举例：投注者购买“总小”，当期开奖结果如为20974（万2+千0+百9+十7+个4=22为小），则视为中奖。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check returns the checker's result before summing, and WinState remains
                // unset.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                // Strictly below 23: a sum of 22 wins, and 23 loses.
                res.WinState = gameResult.Sum() < 23 ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Any exception becomes FailServer carrying the exception message.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
