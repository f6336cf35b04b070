/*
 * Settles a bet from the draw alone: it validates gameResult, gets a Point from the Zhuangxianhe
 * algorithm and wins when Another is even. This is the opposite outcome of ZhuangxianXiandan.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲：闲双
    /// </summary>
    internal sealed class ZhuangxianXianshuang : WinFunctionShishicaiBase
    {
        public override string Id => "20213";
        public override string Name => "庄闲：闲双";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failing check ends evaluation early with the checker's result, and no WinState
                // is assigned.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);
                // Zero is even here, so Another = 0 wins and Another = 3 loses.
                res.WinState = (point.Another % 2 == 0) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Failures inside the try are reported as FailServer with the exception text
                // rather than thrown.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
