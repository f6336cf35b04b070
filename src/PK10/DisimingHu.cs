/*
 * Settles two paired bets on the fourth and seventh drawn numbers, which are indexes 3 and 6 of
 * gameResult. DisimingHu wins when the fourth is smaller and DisimingLong wins when it is larger.
 * Each Execute runs the checker's game-result check and then its distinctness check, and returns
 * the first failing result unchanged. Only when both checks pass does it set WinState and the
 * Success code. Any exception becomes FailServer carrying the exception message, and the
 * betContent and position arguments are never read.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 第四名虎
    /// </summary>
    sealed class DisimingHu : WinFunctionPK10Base
    {
        public override string Id => "PK10DisimingHu";
        public override string Name => "第四名虎";
        public override string Tip => "第四名号码小于第七名号码视为“虎”中奖，如第四名开出03，第七名开出07。";
        public override string Example => "第四名号码小于第七名号码视为“虎”中奖，如第四名开出03，第七名开出07。";
        /// <summary>
        /// Indexes are zero-based, so gameResult[3] is the fourth drawn number and gameResult[6]
        /// the seventh. With 03 fourth and 07 seventh, 3 &lt; 7 gives Win.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This check runs only after CheckGameResult has passed, so a caller sees the
                // first failure in this order.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // The comparison is strict, so equal values would give Lose here and in
                // DisimingLong alike.
                result.WinState = (gameResult[3] < gameResult[6]) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A list too short for index 6, or a throw from either check, ends here, and
                // WinState is not assigned on this path.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// 第四名龙
    /// </summary>
    sealed class DisimingLong : WinFunctionPK10Base
    {
        public override string Id => "PK10DisimingLong";
        public override string Name => "第四名龙";
        public override string Tip => "第四名号码大于第七名号码视为“龙”中奖，如第四名开出07，第七名开出03。";
        public override string Example => "第四名号码大于第七名号码视为“龙”中奖，如第四名开出07，第七名开出03。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 07 fourth and 03 seventh, 7 > 3 gives Win, and a tie gives Lose.
                result.WinState = (gameResult[3] > gameResult[6]) ? WinState.Win : WinState.Lose;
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
