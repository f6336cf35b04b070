/*
 * Settles the 龙 bet by comparing the first and eighth drawn numbers, regardless of position. It
 * mirrors Hu with the comparison reversed. The bet wins only when the first number is strictly
 * larger than the eighth. Validation failures and exceptions are returned inside the Result.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 龙
    /// </summary>
    internal sealed class Long : WinFunctionKuaileshifenBase
    {
        public override string Id => "10fenLong";

        public override string Name => "龙";

        public override string Tip => @"
龙：第一球中奖号码大于第八球的中奖号码。如第一球开出14第八球开出09。虎：第一球中奖号码小于第八球的中奖号码。如第一球开出09第八球开出14。
";
        public override string Example => @"
龙：第一球中奖号码大于第八球的中奖号码。如第一球开出14第八球开出09。虎：第一球中奖号码小于第八球的中奖号码。如第一球开出09第八球开出14。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                // Only the draw is validated here, since position plays no part in this bet.
                var gameResultValidate = Checker.CheckGameResult(gameResult);
                if (gameResultValidate.Code != Code.Success)
                {
                    result.SetResult(gameResultValidate);
                    return result;
                }
                //检查数字是否互不相同
                var gameResultMustBeDiffrent = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gameResultMustBeDiffrent.Code != Code.Success)
                {
                    result.SetResult(gameResultMustBeDiffrent);
                    return result;
                }
                // The fixed indices 0 and 7 are compared. For example, 14 then 09 wins and 09 then
                // 14 loses. Equal values would lose here and in Hu alike.
                result.WinState = gameResult[0] > gameResult[7]
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // An index past the end of a short draw, or any other exception, is reported as
                // FailServer with its message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
