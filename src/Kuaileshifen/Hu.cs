/*
 * Settles the 虎 bet by comparing the first and eighth drawn numbers, regardless of the position
 * argument. The draw is validated and checked for distinctness first. The bet wins only when the
 * first number is strictly smaller than the eighth. Errors come back inside the Result.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 虎
    /// </summary>
    internal sealed class Hu : WinFunctionKuaileshifenBase
    {
        public override string Id => "10fenHu";

        public override string Name => "虎";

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
                // This uses the draw-only check because this play never reads position.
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
                // The comparison uses the fixed indices 0 and 7. For example, 09 then 14 wins and
                // 14 then 09 loses. If the two values were equal, both this play and Long would
                // report Lose.
                result.WinState = gameResult[0] < gameResult[7]
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A draw with fewer than eight entries makes gameResult[7] throw; that case, and
                // any other exception, is reported here as FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
