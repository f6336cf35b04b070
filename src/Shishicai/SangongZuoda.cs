/*
 * Settles the left side's 尾大 bet. It validates the draw, computes the Sangong scores, and wins
 * when the ones digit of This is 5 or more. Failed checks return the checker's result, and
 * exceptions become Code.FailServer.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class SangongZuoda : WinFunctionShishicaiBase
    {
        #region 属性
        public override string Id => "20230";

        public override string Name => "三公：左闲尾大";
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
                // Only the ones digit of This counts: 18 gives 8 and wins, 4 loses.
                result.WinState = value.This % 10 >= 5 ? WinState.Win : WinState.Lose;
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
