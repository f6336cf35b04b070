/*
 * Settles the 没牛 bet. After validation, the bet wins only when GetNiuData finds no three-number
 * group summing to a multiple of ten, and loses as soon as one such group exists, whatever its
 * remainder. Exceptions become Code.FailServer.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class Niunothing : NiuBase
    {
        #region 属性
        public override string Id => "20300";

        public override string Name => "没牛";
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

                var subResult = GetNiuData(gameResult);
                // Example: 1,2,3,4,6 has no three numbers summing to 10 or 20, so the dictionary
                // is empty and the bet wins.
                result.WinState = subResult.Count == 0 ? WinState.Win : WinState.Lose;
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
