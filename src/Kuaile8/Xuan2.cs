/*
 * Settles the 选二 bet, which wins when both chosen numbers are in the draw. Checker validates the
 * draw and bet content and checks the draw for repeats. The comma-separated bet is parsed into
 * integers, and the parsed bet is then checked for repeats. The first failing check's result is
 * returned as is. Any exception thrown along the way, such as from a non-numeric piece, is
 * reported as FailServer with its message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 选二
    /// </summary>
    internal sealed class Xuan2 : WinFunctionKuaile8Base
    {
        public override string Id => "k8xuan2";

        public override string Name => "选二";

        public override string Tip => "投注的2个号码与当期摇出的20个号码中的任2个号码相同，则中奖。";
        public override string Example => "投注的2个号码与当期摇出的20个号码中的任2个号码相同，则中奖。";
        public override int? BetContentCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {

            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                var isMustDiffrentResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (isMustDiffrentResult.Code != Code.Success)
                {
                    result.SetResult(isMustDiffrentResult);
                    return result;
                }
                List<int> betContents = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                // The repeat check runs on the parsed integers, so "7,07" counts as the same
                // number twice.
                var isBetContentMustResult = Checker.CheckBetContentIsMustDiffrent(betContents);
                if (isBetContentMustResult.Code != Code.Success)
                {
                    result.SetResult(isBetContentMustResult);
                    return result;
                }
                //是否在结果组内
                var winCount = gameResult.Except(betContents).Count();
                // Removing the bet from 20 distinct drawn numbers leaves 18 only when both bet
                // numbers were drawn. One hit leaves 19 and no hit leaves 20, and both of these
                // lose.
                result.WinState = winCount == 18 ? WinState.Win : WinState.Lose;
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
