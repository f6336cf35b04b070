/*
 * Settles a bet naming the exact first and second drawn numbers in order. Execute validates the
 * draw together with the bet text, then checks that the draw is distinct. It then parses the
 * comma-separated bet into integers, checks those for distinctness, and compares the first two
 * positions. The first failing check's result is returned unchanged, and any exception becomes
 * FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;
using Lottery.Award.Calculation.GroupInterface;

namespace Lottery.Award.Calculation.PK10
{
    sealed class QianerZhixuan : WinFunctionPK10Base, ISZPGroup
    {
        public override string Id => "pk10QianerZhixuan";
        public override string Name => "前二直选";
        public override string Tip => "从冠军、亚军位中至少各选择一个号码组成一注，开奖号码中第一、第二位与选号按位相同，即为中奖。";
        public override string Example => "投注方案：冠军01，亚军02 开奖号码：01 02 03 04 05 06 07 08 09 10即可中前二直选。";
        /// <summary>
        /// The method declares two bet values, and Execute compares only betList[0] and betList[1].
        /// </summary>
        public override int? BetContentCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // The bet text is validated together with the draw before anything tries to parse
                // it.
                var checkResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // The text "01,02" becomes [1, 2]. An empty or non-numeric piece makes
                // Convert.ToInt32 throw FormatException, which the catch reports as FailServer.
                var betList = betContent.Split(',').Select<string, int>(q => Convert.ToInt32(q)).ToList();

                // This check needs the parsed list, so it must come after the split.
                var checkResult3 = this.Checker.CheckBetContentIsMustDiffrent(betList);
                if (checkResult3.Code != Code.Success) { result.SetResult(checkResult3); return result; }

                // Matching is by position: a bet of 01,02 wins only when the first drawn number is
                // 1 and the second is 2, and 02,01 loses on the same draw. A bet with fewer than
                // two parsed values throws on betList[1] and ends as FailServer.
                result.WinState = (gameResult[0] == betList[0] && gameResult[1] == betList[1]) ? WinState.Win : WinState.Lose;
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
