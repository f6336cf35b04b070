/*
 * Settles the 选一 bet, in which a single chosen number wins if it appears in the draw. Checker
 * first validates the draw together with the bet content, and then checks the draw for repeated
 * numbers; either failure returns that check's result right away. The bet string is then converted
 * to one integer and compared against the draw. Any exception, such as a bet that is not an
 * integer, is reported as FailServer with its message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 选一
    /// </summary>
    internal sealed class Xuan1 : WinFunctionKuaile8Base
    {

        public override string Id => "k8xuan1";

        public override string Name => "选一";

        public override string Tip => "投注的1个号码与当期摇出的20个号码中的任1个号码相同，则中奖。";
        public override string Example => "投注的1个号码与当期摇出的20个号码中的任1个号码相同，则中奖。";
        public override int? BetContentCount => 1;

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
                // The whole bet string must be a single integer, so a comma-separated value makes
                // Convert.ToInt32 throw and ends in the catch below.
                int betNumber = Convert.ToInt32(betContent);
                //是否在结果组内
                var winCount = gameResult.Except(new int[] { betNumber }).Count();
                // Except removes the bet number and any repeats from the draw. With 20 distinct
                // drawn numbers, a count of 19 therefore means the bet number was drawn. If it was
                // not drawn, the count stays at 20 and the bet loses.
                result.WinState = winCount == 19 ? WinState.Win : WinState.Lose;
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
