/*
 * Settles the Sangong tie bet. It validates the draw, computes the two scores with the Sangong
 * algorithm, and wins only when This equals Another. Exceptions become Code.FailServer.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class SangongHe : WinFunctionShishicaiBase
    {
        #region 属性
        public override string Id => "20602";

        public override string Name => "三公：和";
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
                // This is the only one of the three comparison bets that wins on equal scores; the
                // left and right bets both lose then.
                result.WinState = value.This == value.Another ? WinState.Win : WinState.Lose;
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
