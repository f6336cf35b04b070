/*
 * Settles a bet from the draw alone: it validates gameResult, gets a Point from the Zhuangxianhe
 * algorithm and wins when Another is 5 or more. betContent and position are never read.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲：闲大
    /// </summary>
    internal sealed class ZhuangxianXianda : WinFunctionShishicaiBase
    {
        public override string Id => "20210";
        public override string Name => "庄闲：闲大";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check is returned as it is before the algorithm runs, so WinState is
                // left unset.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);
                // The boundary counts as a win: Another = 5 wins, and Another = 4 loses.
                res.WinState = (point.Another >= 5) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Any exception, including one from the algorithm, becomes a FailServer result
                // carrying the exception message instead of propagating.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
