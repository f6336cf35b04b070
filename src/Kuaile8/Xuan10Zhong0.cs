/*
 * Settles the 选十中0 bet, which wins only when none of the ten chosen numbers is drawn. Execute
 * validates the draw and the bet content, checks the draw for repeats, splits the comma-separated
 * bet into integers and checks those for repeats. It then measures the overlap with a set
 * difference. Every failed check returns the Checker's result at once, and any exception becomes
 * FailServer with the exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 选十中0
    /// </summary>
    internal sealed class Xuan10Zhong0 : WinFunctionKuaile8Base
    {

        public override string Id => "Xuan10Zhong0";

        public override string Name => "选十中0";

        public override string Tip => "猜开奖号码任意十个。";
        public override string Example => "投注同时命中0个号码，即为中任10中0奖。";

        public override int? BetContentCount => 10;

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
                // The repeat check runs after parsing, so it sees integer values: "05" and "5"
                // both become 5.
                var isBetContentMustResult = Checker.CheckBetContentIsMustDiffrent(betContents);
                if (isBetContentMustResult.Code != Code.Success)
                {
                    result.SetResult(isBetContentMustResult);
                    return result;
                }
                //是否在结果组内
                var winCount = gameResult.Except(betContents).Count();
                // Except counts the drawn numbers that are not in the bet, so a count of 20 means
                // no overlap. With 20 distinct drawn numbers of which 3 were bet, the count is 17
                // and the bet loses.
                result.WinState = winCount == 20 ? WinState.Win : WinState.Lose;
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
