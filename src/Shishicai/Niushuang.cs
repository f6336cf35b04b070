/*
 * Settles the 牛双 bet. After validation, the bet wins when at least one three-number group sums to
 * a multiple of ten and the largest remainder is even. A draw without such a group loses, and
 * exceptions become Code.FailServer.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class Niushuang : NiuBase
    {
        #region 属性
        public override string Id => "20403";

        public override string Name => "牛双";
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
                // 0 counts as even, so a group whose leftover numbers also sum to a multiple of
                // ten wins here.
                result.WinState = subResult.Count > 0 && subResult.Values.Max() % 2 == 0 ? WinState.Win : WinState.Lose;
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
