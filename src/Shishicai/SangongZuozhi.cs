/*
 * Settles one bet type by running the validated draw through the shared Sangong algorithm, then
 * testing whether the point value it returns has no divisor between 2 and its integer square root.
 * If draw validation fails, that failure result is returned unchanged. Any exception becomes a
 * FailServer result carrying the exception message.
 */
namespace Lottery.Award.Calculation.Shishicai
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Lottery.Award.Calculation.Algorithm;
    using Lottery.Award.Calculation.GroupInterface;
    using Lottery.Lib;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    /// <summary>
    /// 三公：左闲尾质
    /// </summary>
    internal sealed class SangongZuozhi : WinFunctionShishicaiBase
    {
        #region ID

        public override string Id
        {
            get
            {
                return "20234";
            }
        }

        #endregion ID

        #region Name

        public override string Name
        {
            get
            {
                return "三公：左闲尾质";
            }
        }

        #endregion Name

        #region Execute

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkGameResultResult = this.Checker.CheckGameResult(gameResult);
                if (checkGameResultResult.Code != Code.Success)
                {
                    result.SetResult(checkGameResultResult);
                    return result;
                }
                Point resultPoint = AlgorithmFactory.Instance().Sangong.Execute<List<int>, Point>(gameResult);
                int resultNumber = resultPoint.This;
                // Trial division over 2..floor(sqrt n). For 9 the range is 2,3 and 9 % 3 is 0, so
                // Lose; for 7 the range is just 2, so Win. For 1 and 2 the range is empty, so All
                // is true and both Win; 0 is excluded explicitly and Loses.
                result.WinState = resultNumber != 0 && Enumerable.Range(2, (int)Math.Sqrt(resultNumber) - 1).All(i => resultNumber % i != 0) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        #endregion Execute
    }
}
