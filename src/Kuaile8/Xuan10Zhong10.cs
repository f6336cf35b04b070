/*
 * Settles the 选十中10 bet, which wins only when all ten chosen numbers are among the drawn numbers.
 * The draw and bet content are validated first, then the draw is checked for repeats. The
 * comma-separated bet is parsed into integers and checked for repeats. Each failed check hands its
 * result back immediately. A bet piece that is not an integer throws, and the catch turns this
 * into FailServer with the exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 选十中10
    /// </summary>
    internal sealed class Xuan10Zhong10 : WinFunctionKuaile8Base
    {

        public override string Id => "Xuan10Zhong10";

        public override string Name => "选十中10";

        public override string Tip => "猜开奖号码任意十个。";
        public override string Example => "投注同时命中十个号码，即为中任10中10奖。";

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
                // Each comma-separated piece must parse as an integer. An empty piece, such as
                // from a trailing comma, makes Convert.ToInt32 throw.
                List<int> betContents = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                var isBetContentMustResult = Checker.CheckBetContentIsMustDiffrent(betContents);
                if (isBetContentMustResult.Code != Code.Success)
                {
                    result.SetResult(isBetContentMustResult);
                    return result;
                }
                //是否在结果组内
                var winCount = gameResult.Except(betContents).Count();
                // With 20 distinct drawn numbers, 20 minus this count equals the number of bet
                // numbers that were drawn. A count of 10 means all ten were hit. Nine hits leave a
                // count of 11, which loses.
                result.WinState = winCount == 10 ? WinState.Win : WinState.Lose;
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
