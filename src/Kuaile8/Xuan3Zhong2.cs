/*
 * Settles the 选三中2 bet on three chosen numbers. The draw and bet content are validated first, then
 * the draw is checked for repeats. The comma-separated bet is parsed to integers and checked for
 * repeats. The first failed check returns its result. The bet wins only when exactly two of the
 * three numbers were drawn. Any exception, such as from an unparsable piece, becomes FailServer
 * with the exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 选三中2
    /// </summary>
    internal sealed class Xuan3Zhong2 : WinFunctionKuaile8Base
    {
        public override string Id => "k8Xuan3Zhong2";

        public override string Name => "选三中2";

        public override string Tip => "投注的3个号码为一组合，若其中2个是开奖中的号码，即为三中二，视为中奖；若3个都是开奖中的号码，即为三中三，其余情形视为不中奖。";
        public override string Example => "投注的3个号码为一组合，若其中2个是开奖中的号码，即为三中二，视为中奖；若3个都是开奖中的号码，即为三中三，其余情形视为不中奖。";
        public override int? BetContentCount => 3;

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
                // Duplicates are judged after parsing, so "3,03" is treated as the same number
                // twice.
                var isBetContentMustResult = Checker.CheckBetContentIsMustDiffrent(betContents);
                if (isBetContentMustResult.Code != Code.Success)
                {
                    result.SetResult(isBetContentMustResult);
                    return result;
                }
                //是否在结果组内
                var winCount = gameResult.Except(betContents).Count();
                // With 20 distinct drawn numbers, a count of 18 means exactly two bet numbers were
                // drawn. Three hits leave a count of 17, which is Lose here even though the Tip
                // describes that case as 三中三. One hit leaves 19, which also loses.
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
