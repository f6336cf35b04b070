/*
 * Settles a bet from the draw alone, using This from the Zhuangxianhe Point. It loses when This is
 * nonzero with no divisor from 2 up to its square root, and wins otherwise. This matches
 * ZhuangxianXianhe but reads This, and it negates ZhuangxianZhuangzhi's test.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 庄闲：庄合
    /// </summary>
    internal sealed class ZhuangxianZhuanghe : WinFunctionShishicaiBase
    {
        public override string Id => "20205";
        public override string Name => "庄闲：庄合";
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

                // The != 0 test must come first, because Sqrt(0) - 1 = -1 would make
                // Enumerable.Range throw; this way 0 wins. 1, 2, 3, 5 and 7 find no divisor (the
                // range is empty for 1 and 2) and lose. 4, 6 and 8 are divisible by 2, and 9 by 3
                // via Range(2, 2) = {2, 3}, so they win.
                res.WinState = (number != 0 && Enumerable.Range(2, (int)(Math.Sqrt(number) - 1)).All(i => number % i != 0)) ? WinState.Lose : WinState.Win;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // An exception becomes FailServer with its message rather than escaping.
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
