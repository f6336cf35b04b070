/*
 * Settles the right side's 尾双 bet. It validates the draw, computes the Sangong scores, and wins
 * when Another is even. Failed checks pass the checker's result through, and exceptions give
 * Code.FailServer.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class SangongYoushuang : WinFunctionShishicaiBase
    {
        #region 属性
        public override string Id => "20243";

        public override string Name => "三公：右闲尾双";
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
                // 0 is even and wins; 6 wins, 7 loses.
                result.WinState = value.Another % 2 == 0 ? WinState.Win : WinState.Lose;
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
