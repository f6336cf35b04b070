/*
 * Settles the 牛九 bet from one draw. The draw is validated, and GetNiuData lists each three-number
 * group whose sum is a multiple of ten. The bet wins when the largest leftover remainder equals
 * Tail, which is 9. Exceptions become Code.FailServer with the message kept.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class Niu9 : NiuBase
    {
        #region 属性
        public override string Id => "20309";

        public override string Name => "牛九";

        /// <summary>
        /// Compared with the largest remainder from GetNiuData.
        /// </summary>
        protected override int Tail => 9;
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
                // Count is checked before Max, which throws when the dictionary is empty. Example:
                // 3,7,0,5,4 has total 19, and only 3,7,0 sums to 10, so the remainder is 9 and the
                // bet wins.
                result.WinState = subResult.Count > 0 && subResult.Values.Max() == Tail ? WinState.Win : WinState.Lose;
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
