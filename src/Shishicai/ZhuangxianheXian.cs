/*
 * Settles a bet from the draw alone: it validates gameResult, gets a Point from the Zhuangxianhe
 * algorithm and wins when This is strictly less than Another. betContent and position are unused.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲和：闲赢
    /// </summary>
    internal sealed class ZhuangxianheXian : WinFunctionShishicaiBase
    {
        public override string Id => "20001";
        public override string Name => "庄闲和：闲赢";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check returns the checker's result before the point is computed, with
                // WinState unset.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);
                // Equal values lose: This = 3 and Another = 3 give Lose here, and also in
                // ZhuangxianheZhuang, so a tie wins neither.
                res.WinState = (point.This < point.Another) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Exceptions are converted to FailServer with their message.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
