/*
 * Settles the 选四中3 bet on four chosen numbers, which wins only when exactly three of them are
 * drawn. Checker validates the draw and bet content and checks the draw for repeats. The
 * comma-separated bet is converted to integers and checked for repeats. Each failing check returns
 * its result right away. A conversion error or any other exception is reported as FailServer with
 * its message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 选四中3
    /// </summary>
    internal sealed class Xuan4Zhong3 : WinFunctionKuaile8Base
    {
        public override string Id => "k8Xuan4Zhong3";

        public override string Name => "选四中3";

        public override string Tip => "投注的4个号码为一组合，若其中2个是开奖中的号码，即为四中二，视为中奖；若其中3个是开奖中的号码，即为四中三；若4个都是开奖中的号码，即为四中四，其余情形视为不中奖。";
        public override string Example => "投注的4个号码为一组合，若其中2个是开奖中的号码，即为四中二，视为中奖；若其中3个是开奖中的号码，即为四中三；若4个都是开奖中的号码，即为四中四，其余情形视为不中奖。";
        public override int? BetContentCount => 4;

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
                // Duplicates are judged on the converted integers, so "12" and "012" count as one
                // value.
                var isBetContentMustResult = Checker.CheckBetContentIsMustDiffrent(betContents);
                if (isBetContentMustResult.Code != Code.Success)
                {
                    result.SetResult(isBetContentMustResult);
                    return result;
                }
                //是否在结果组内
                var winCount = gameResult.Except(betContents).Count();
                // Removing the bet from 20 distinct drawn numbers leaves 17 when exactly three bet
                // numbers were drawn. Four hits leave 16, which loses here even though the Tip
                // calls that outcome 四中四. Two hits leave 18, which also loses.
                result.WinState = winCount == 17 ? WinState.Win : WinState.Lose;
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
