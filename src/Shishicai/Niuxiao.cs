/*
 * Settles the 牛小 bet. After validation, it loses when GetNiuData finds no qualifying group;
 * otherwise it wins when the largest remainder is from 1 to 5. Exceptions become Code.FailServer
 * with the message kept.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class Niuxiao : NiuBase
    {
        #region 属性
        public override string Id => "20401";

        public override string Name => "牛小";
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
                // The Lose return is needed because Max throws on an empty dictionary.
                if (subResult.Count == 0)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                var niu = subResult.Values.Max();
                // 0 lies outside 1 to 5, so a largest remainder of 0 loses here but wins for
                // Niuda.
                result.WinState = subResult.Count > 0 && niu >= 1 && niu <= 5 ? WinState.Win : WinState.Lose;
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
