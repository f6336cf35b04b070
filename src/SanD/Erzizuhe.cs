/*
 * Settles a two-number combination bet against the drawn digits, where the order of the digits
 * does not matter. Execute validates the draw and the bet through Checker and parses the
 * comma-separated bet. It then decides how often each bet number must appear in the draw: twice
 * when both picks are equal, once when they differ. Any thrown exception becomes a FailServer
 * result that carries its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 二字组合
    /// </summary>
    class Erzizuhe : WinFunction3DBase
    {
        public override string Id { get { return "3dErzizuhe"; } }

        public override string Name { get { return "二字组合"; } }

        public override string Tip
        {
            get
            {
                return @"
0~9任选2个号进行投注，当开奖结果百十个任二数与所选的号码相同时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买二字组合，选择2个相同号码如为11，当期开奖结果如为11x、1x1、x11、皆视为中奖。（x=0~9任一数）
举例：投注者购买二字组合，选择2个不同号码如为12，当期开奖结果如为12x、1x2、21x、2x1、x12、x21皆视为中奖。（x=0~9任一数）
";
            }
        }

        /// <summary>
        /// The bet holds two numbers, such as "1,2" or "1,1".
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 2;
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);

                // A failed check is handed back unchanged, so parsing never runs on input the
                // checker rejected.
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // A non-numeric entry throws during conversion, and the catch turns that into
                // FailServer.
                var bl = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                var count = bl.GroupBy(t => t).Count();
                // "1,1" has one distinct value, so each 1 must occur at least twice in the draw;
                // "1,2" needs each number at least once.
                var logicCount = count == 1 ? 2 : 1;
                var winResultList = bl.Select(q1 => new
                {
                    Number = q1,
                    Count = gameResult.Where(q2 => q2 == q1).Count()
                })
                    .Where(q3 => q3.Count >= logicCount);
                // The bet wins only when exactly two entries pass. For bet "1,2" against draw
                // 3,1,2, each number occurs once, so both pass and the bet wins. For bet "1,1"
                // against draw 1,5,6, each 1 is counted once, which is below 2, so neither passes.
                result.WinState = (winResultList.Count() == 2) ? WinState.Win : WinState.Lose;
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
