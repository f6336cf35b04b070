/*
 * Settles the left side's 尾合 bet. After validation and scoring, it wins when This is 0 or has a
 * divisor found by trial division, and loses otherwise. Exceptions become Code.FailServer.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class SangongZuohe : WinFunctionShishicaiBase
    {
        #region 属性
        public override string Id => "20235";

        public override string Name => "三公：左闲尾合";
        #endregion

        public override Result Execute(List<int> gameResult, string betContent = default, string position = default)
        {
            var result = new Result();

            try
            {
                var checkerResult = Checker.CheckGameResult(gameResult);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                var value = AlgorithmFactory.Instance().Sangong.Execute<List<int>, Point>(gameResult);
                var subValue = value.This;
                // Divisors 2 to floor(sqrt n) are tried. 8 tests 2, which divides it, so the bet
                // wins; 5 tests only 2, which fails, so it loses. 1, 2 and 3 give an empty range,
                // and All returns true for them.
                result.WinState = subValue == 0 ? WinState.Win : Enumerable.Range(2, (int)Math.Sqrt(subValue) - 1).All(i => subValue % i != 0) ? WinState.Lose : WinState.Win;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;}

            return result;
        }
    }
}
