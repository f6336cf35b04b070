/*
 * Settles the 牛大 bet. It loses when GetNiuData finds no qualifying group, and otherwise wins when
 * the largest remainder, with 0 counted as 10, lies from 6 to 10. The draw is validated first, and
 * an exception gives Code.FailServer with its message.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class Niuda : NiuBase
    {
        #region 属性
        public override string Id => "20400";

        public override string Name => "牛大";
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
                // The early Lose return keeps Max from running on an empty dictionary.
                if (subResult.Count == 0)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                var niu = subResult.Values.Max();
                // A remainder of 0 means the leftover numbers also sum to a multiple of ten, and
                // mapping it to 10 puts it in the big range: 0 wins, 5 loses, 7 wins.
                niu = niu == 0 ? 10 : niu;
                result.WinState = subResult.Count > 0 && niu >= 6 && niu <= 10 ? WinState.Win : WinState.Lose;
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
