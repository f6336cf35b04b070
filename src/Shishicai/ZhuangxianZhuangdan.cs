/*
 * Settles a bet from the draw alone: it validates gameResult, gets a Point from the Zhuangxianhe
 * algorithm and wins when This is odd. betContent and position are not read.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲：庄单
    /// </summary>
    internal sealed class ZhuangxianZhuangdan : WinFunctionShishicaiBase
    {
        public override string Id => "20202";
        public override string Name => "庄闲：庄单";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // On a failed check the checker's result is returned directly, and no WinState is
                // set.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);
                // This = 5 gives 5 % 2 = 1 and wins; This = 0 gives 0 and loses.
                res.WinState = (point.This % 2 != 0) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Exceptions are caught and reported as FailServer with their message.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
