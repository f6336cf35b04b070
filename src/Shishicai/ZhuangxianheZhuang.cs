/*
 * Settles a bet from the draw alone: it validates gameResult, gets a Point from the Zhuangxianhe
 * algorithm and wins when This is strictly greater than Another. It is the mirror of
 * ZhuangxianheXian.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲和：庄赢
    /// </summary>
    internal sealed class ZhuangxianheZhuang : WinFunctionShishicaiBase
    {
        public override string Id => "20000";
        public override string Name => "庄闲和：庄赢";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check ends evaluation with the checker's result, before the algorithm
                // runs and without a WinState.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                // A tie loses, because the comparison is strict: This = 4 and Another = 4 gives
                // Lose, matching ZhuangxianheXian's handling of the same draw.
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);
                // Win is the win value for every bet type, banker bets included. For example,
                // This = 8 and Another = 2 wins.
                res.WinState = (point.This > point.Another) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Any exception becomes FailServer, with its message in InnerMessage.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
