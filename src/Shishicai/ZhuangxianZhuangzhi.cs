/*
 * Settles a bet from the draw alone, using This from the Zhuangxianhe Point. It wins only when
 * This is nonzero and has no divisor from 2 up to its square root. The test is the negation of
 * ZhuangxianZhuanghe's, so the two disagree wherever neither throws.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲：庄质
    /// </summary>
    internal sealed class ZhuangxianZhuangzhi : WinFunctionShishicaiBase
    {
        public override string Id => "20204";
        public override string Name => "庄闲：庄质";
        public override string Tip => string.Empty;

        public override string Example => string.Empty;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                Result checkRes = this.Checker.CheckGameResult(gameResult);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var point = AlgorithmFactory.Instance().Zhuangxianhe.Execute<System.Collections.Generic.List<int>, Point>(gameResult);

                var number = point.This;

                // number == 0 short-circuits before Sqrt(0) - 1 = -1 could make Enumerable.Range
                // throw, so 0 loses. For 1 and 2 the range is empty, Any is false and they win, as
                // do 3, 5 and 7. 9 gives Range(2, 2) = {2, 3}, 9 % 3 == 0, so it loses, like 4, 6
                // and 8.
                res.WinState = (number == 0 || Enumerable.Range(2, (int)(Math.Sqrt(number) - 1)).Any(i => number % i == 0)) ? WinState.Lose : WinState.Win;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // An exception becomes FailServer with its message rather than propagating.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
