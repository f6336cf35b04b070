/*
 * Settles the two-digit combination bet on the last three positions: both bet digits must appear
 * among indexes 2 to 4 of the result, in any order. ErziZuheQiansan and ErziZuheZhongsan apply the
 * same logic to other three-position windows, so a rule change should be kept in step across all
 * three classes.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 二字组合：后三
    /// </summary>
    internal sealed class ErziZuheHousan : WinFunctionShishicaiBase, IEZZHGroup
    {
        public override string Id => "10022";

        public override string Name => "二字组合：后三";

        public override string Tip => @"
后三二字组合：于[百位、十位、个位]任选二位，自0~9任选2个号进行投注，当开奖结果任二数与所选的号码相同时，即为中奖。
";
        public override string Example => @"
举例：
1、投注者购买后三二字组合，选择2个相同号码如为11，当期开奖结果如为xx11x、xx1x1、xxx11，皆视为中奖，其中x=0~9任一数；
2、投注者购买后三二字组合，选择2个不同号码如为12，当期开奖结果如为xx12x、xx1x2、xx21x、xx2x1、xxx12、xxx21，皆视为中奖，其中x=0~9任一数
";
        public override int? BetContentCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                var list = betContent.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();

                // A bet of two equal digits must find that digit at least twice in the window. Two
                // different digits need each to appear at least once.
                var n = list.GroupBy(t => t).Count();
                var qc = (n == 1) ? 2 : 1;

                // This takes indexes 2, 3 and 4, the hundreds, tens and ones places named in Tip.
                var gameResult2 = gameResult.Skip(2).Take(3).ToList();
                // Each bet entry is kept if its digit appears at least qc times, and both entries
                // must survive. Example: bet 1,2 on the window 2,7,1 keeps both, so it wins. Bet
                // 1,1 on the window 1,7,3 finds 1 only once and drops both, so it loses.
                var results = list.Select(q1 => new
                {
                    Index = q1,
                    Count = gameResult2.Where(q2 => q2 == q1).Count()
                }).Where(q3 => q3.Count >= qc);

                result.WinState = (results.Count() == 2) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception becomes Code.FailServer, with its message kept in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
