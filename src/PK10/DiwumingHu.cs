/*
 * Settles two paired bets on the fifth and sixth drawn numbers, which are indexes 4 and 5 of
 * gameResult. DiwumingHu wins when the fifth is smaller and DiwumingLong wins when it is larger.
 * Both run the same two checker calls in a fixed order and return the first failing result as it
 * came back. Only after both pass is WinState assigned and the code set to Success. Exceptions are
 * turned into FailServer with their message, and the bet content and position arguments play no
 * part.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 第五名虎
    /// </summary>
    sealed class DiwumingHu : WinFunctionPK10Base
    {
        public override string Id => "PK10DiwumingHu";
        public override string Name => "第五名虎";
        public override string Tip => "第五名号码小于第六名号码视为“虎”中奖，如第五名开出03，第六名开出07。";
        public override string Example => "第五名号码小于第六名号码视为“虎”中奖，如第五名开出03，第六名开出07。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This is the second gate, reached only if the game-result check succeeded.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // Index 4 is the fifth number and index 5 the sixth. With 03 and 07, 3 < 5's
                // partner 7 holds, giving Win, and equal values give Lose.
                result.WinState = (gameResult[4] < gameResult[5]) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any throw, including an index past the end of a short list, is reported as
                // FailServer with WinState left unassigned.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// 第五名龙
    /// </summary>
    sealed class DiwumingLong : WinFunctionPK10Base
    {
        public override string Id => "PK10DiwumingLong";
        public override string Name => "第五名龙";
        public override string Tip => "第五名号码大于第六名号码视为“龙”中奖，如第五名开出07，第六名开出03。";
        public override string Example => "第五名号码大于第六名号码视为“龙”中奖，如第五名开出07，第六名开出03。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 07 fifth and 03 sixth, 7 > 3 gives Win. A strict comparison means a tie
                // loses for both this rule and DiwumingHu.
                result.WinState = (gameResult[4] > gameResult[5]) ? WinState.Win : WinState.Lose;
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
