/*
 * Settles two paired bets on the third and eighth drawn numbers, which are indexes 2 and 7 of
 * gameResult. JijunHu wins when the third is smaller and JijunLong wins when it is larger. Each
 * Execute calls CheckGameResult and then CheckGameResultIsMustDiffrent, and returns the first
 * non-Success result unchanged. Otherwise it sets WinState and Success. Example returns an empty
 * string in both classes, exceptions become FailServer, and betContent and position are ignored.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 季军虎
    /// </summary>
    sealed class JijunHu : WinFunctionPK10Base
    {
        public override string Id => "PK10JijunHu";
        public override string Name => "季军虎";
        public override string Tip => "季军号码小于第八名号码视为“虎”中奖，如季军开出03，第八名开出07。";
        public override string Example => "";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This second check is reached only when the first one passed.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // Index 2 is the third number and index 7 the eighth. With 03 and 07, 3 < 7 gives
                // Win, and a tie gives Lose.
                result.WinState = (gameResult[2] < gameResult[7]) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A list too short for index 7, or any other exception, is reported here with
                // WinState unassigned.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// 季军龙
    /// </summary>
    sealed class JijunLong : WinFunctionPK10Base
    {
        public override string Id => "PK10JijunLong";
        public override string Name => "季军龙";
        public override string Tip => "季军号码大于第八名号码视为“龙”中奖，如季军开出07，第八名开出03";
        public override string Example => "";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 07 third and 03 eighth, 7 > 3 gives Win. The comparison is strict, so equal
                // values lose in both classes.
                result.WinState = (gameResult[2] > gameResult[7]) ? WinState.Win : WinState.Lose;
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
