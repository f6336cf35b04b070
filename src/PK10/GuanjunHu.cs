/*
 * Settles two paired bets on the first and tenth drawn numbers, which are indexes 0 and 9 of
 * gameResult. GuanjunHu wins when the first is smaller and GuanjunLong wins when it is larger.
 * Each Execute first calls CheckGameResult and then CheckGameResultIsMustDiffrent, and hands back
 * the first non-Success result unchanged. Otherwise it assigns WinState and Success. Exceptions
 * become FailServer with the message kept in InnerMessage, and betContent and position are
 * ignored.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠军虎
    /// </summary>
    sealed class GuanjunHu : WinFunctionPK10Base
    {
        public override string Id => "PK10GuanjunHu";
        public override string Name => "冠军虎";
        public override string Tip => "冠军号码小于第十名号码视为“虎”中奖，如冠军开出03，第十名开出07。";
        public override string Example => "冠军号码小于第十名号码视为“虎”中奖，如冠军开出03，第十名开出07。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This check is reached only if the basic game-result check returned Success.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // Index 9 is the last of ten positions. With 03 first and 07 tenth, 3 < 7 gives
                // Win, and a tie gives Lose.
                result.WinState = (gameResult[0] < gameResult[9]) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A list shorter than ten entries would throw on index 9 and be reported here as
                // FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// 冠军龙
    /// </summary>
    sealed class GuanjunLong : WinFunctionPK10Base
    {
        public override string Id => "PK10GuangjunLong";
        public override string Name => "冠军龙";
        public override string Tip => "冠军号码大于第十名号码视为“龙”中奖，如冠军开出07，第十名开出03。";
        public override string Example => "冠军号码大于第十名号码视为“龙”中奖，如冠军开出07，第十名开出03。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 07 first and 03 tenth, 7 > 3 gives Win. Equal values lose in both classes.
                result.WinState = (gameResult[0] > gameResult[9]) ? WinState.Win : WinState.Lose;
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
