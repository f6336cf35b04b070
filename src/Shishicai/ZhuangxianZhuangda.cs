/*
 * Settles a bet from the draw alone: it validates gameResult, gets a Point from the Zhuangxianhe
 * algorithm and wins when This is at least 5. It mirrors ZhuangxianXianda but reads This instead
 * of Another.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲：庄大
    /// </summary>
    internal sealed class ZhuangxianZhuangda : WinFunctionShishicaiBase
    {
        public override string Id => "20200";
        public override string Name => "庄闲：庄大";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // A failed check is handed back as it is and stops before the algorithm runs,
                // leaving WinState unset.
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);
                // The boundary counts as a win: This = 5 wins, and This = 4 loses.
                res.WinState = (point.This >= 5) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Any exception becomes FailServer, with its message kept in InnerMessage.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
