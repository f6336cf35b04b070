/*
 * Settles the left and right bets of the Sangong game by comparing the two scores that the Sangong
 * algorithm computes from one draw. Both classes first validate the draw with Checker, and if the
 * check fails they return the checker's result unchanged, so WinState is set only after a
 * successful check. The left class wins only when This is greater than Another, and the right
 * class wins only when This is smaller, so on a tie both lose. Any exception becomes
 * Code.FailServer, with the exception text in InnerMessage.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// Left bet; betContent and position are ignored, so the outcome depends only on the draw.
    /// </summary>
    internal sealed class SangongZuoxian : WinFunctionShishicaiBase
    {
        #region 属性
        public override string Id => "20600";

        public override string Name => "三公：左闲";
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
                // Strict comparison: This 7 and Another 7 gives Lose here, and the equal case is
                // settled by SangongHe.
                result.WinState = value.This > value.Another ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;}

            return result;
        }
    }

    /// <summary>
    /// Right bet, the mirror of SangongZuoxian over the same Point.
    /// </summary>
    internal sealed class SangongYouxian : WinFunctionShishicaiBase
    {
        #region 属性
        public override string Id => "20601";

        public override string Name => "三公：右闲";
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
                // This 3 and Another 8 wins here and loses for the left bet.
                result.WinState = value.This < value.Another ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
