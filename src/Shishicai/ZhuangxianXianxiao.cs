/*
 * Settles a bet from the draw alone: it validates gameResult, gets a Point from the Zhuangxianhe
 * algorithm and wins when Another is below 5. For each value this is the reverse of
 * ZhuangxianXianda.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲：闲小
    /// </summary>
    internal sealed class ZhuangxianXianxiao : WinFunctionShishicaiBase
    {
        public override string Id => "20211";
        public override string Name => "庄闲：闲小";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check returns the checker's result before any point is computed, and
                // WinState remains unset.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);
                // Strictly below 5: Another = 4 wins, and Another = 5 loses.
                res.WinState = (point.Another < 5) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Exceptions turn into FailServer, with the exception message in InnerMessage.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
