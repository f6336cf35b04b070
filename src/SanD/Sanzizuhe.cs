/*
 * Settles the three-digit combination bet, where order does not matter. After the draw and bet
 * content pass Checker, the drawn digits and the parsed bet digits are both sorted ascending and
 * compared element by element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 三字组合
    /// </summary>
    internal sealed class Sanzizuhe : WinFunction3DBase
    {
        public override string Id => "3dSanzizuhe";
        public override string Name => "三字组合";
        public override string Tip => "\r\n三字：自0~9号任选3个皆相同的号码时（如111），当开奖结果与所选号码相同时，即为中奖。\r\n组三：自0~9号任选3个号其中2个号相同时（如112），当开奖结果与所选号码相同但顺序不同时，即为中奖。\r\n组六：自0~9号任选3个号且3个号都不同时（如123），当开奖结果与所选号码相同但顺序不同时，即为中奖。\r\n";
        public override string Example => "\r\n举例：投注者购买三字组合，选择号码为111，当期开奖结果如为111则视为中奖。\r\n举例：投注者购买三字组合，选择号码为112，当期开奖结果如为112、121、211皆视为中奖。\r\n举例：投注者购买三字组合，选择号码为123，当期开奖结果如为123、132、213、231、312、321皆视为中奖。\r\n";
        public override int? BetContentCount => 3;


        public override Result Execute(List<int> gameResult, string? betContent = null, string? position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var number = betContent.Split(',').ToList().Select(t => Convert.ToInt32(t)).ToList();
                // Sorting turns every ordering into one canonical form, so bet 1,1,2 matches draws
                // 112, 121 and 211 alike.
                var sourceData = gameResult.OrderBy(t => t).ToList();
                var targetData = number.OrderBy(t => t).ToList();
                // SequenceEqual also checks how often each digit repeats. Bet 1,1,2 against draw
                // 1,2,2 sorts to [1,1,2] versus [1,2,2] and loses, and lists of different length
                // never match.
                result.WinState = sourceData.SequenceEqual(targetData)
                    ? WinState.Win
                    : WinState.Lose;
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
