/*
 * Settles the left side's 尾小 bet. It validates the draw, computes the Sangong scores, and wins
 * when the ones digit of This is below 5. Exceptions become Code.FailServer with their message.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class SangongZuoxiao : WinFunctionShishicaiBase
    {
        #region 属性
        public override string Id => "20231";

        public override string Name => "三公：左闲尾小";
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
                // Only This is read, so the right score has no effect on this bet; This 21 gives 1
                // and wins.
                var value = AlgorithmFactory.Instance().Sangong.Execute<List<int>, Point>(gameResult);
                // A This score of 0 to 4 is small and wins.
                result.WinState = value.This % 10 < 5 ? WinState.Win : WinState.Lose;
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
