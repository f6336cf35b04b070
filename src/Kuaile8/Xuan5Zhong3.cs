/*
 * Settles the 选五中3 bet on five chosen numbers, which wins only when exactly three of them are
 * drawn. Execute validates the draw and bet content, checks the draw for repeats, parses the
 * comma-separated bet into integers and checks those for repeats. The first failed check returns
 * its result. Any exception, such as a piece that cannot be converted, becomes FailServer with the
 * exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 选五中3
    /// </summary>
    internal sealed class Xuan5Zhong3 : WinFunctionKuaile8Base
    {
        public override string Id => "k8Xuan5Zhong3";

        public override string Name => "选五中3";

        public override string Tip => "投注的5个号码为一组合，若其中3个是开奖中的号码，即为五中三，视为中奖；若其中4个号码是开奖中的号码，即为五中四；若5个都是开奖中的号码，即为五中五，其余情形视为不中奖。";
        public override string Example => "投注的5个号码为一组合，若其中3个是开奖中的号码，即为五中三，视为中奖；若其中4个号码是开奖中的号码，即为五中四；若5个都是开奖中的号码，即为五中五，其余情形视为不中奖。";
        public override int? BetContentCount => 5;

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
                // This runs on the parsed integers, so "6,06" is seen as one number entered twice.
                var isBetContentMustResult = Checker.CheckBetContentIsMustDiffrent(betContents);
                if (isBetContentMustResult.Code != Code.Success)
                {
                    result.SetResult(isBetContentMustResult);
                    return result;
                }
                //是否在结果组内
                var winCount = gameResult.Except(betContents).Count();
                // With 20 distinct drawn numbers, a count of 17 means exactly three of the five
                // bet numbers were drawn. Four hits (16) and five hits (15) lose here, even though
                // the Tip names those cases 五中四 and 五中五. Two or fewer hits also lose.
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
