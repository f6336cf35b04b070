/*
 * Settles 猜前五名: the bet wins only when its first five numbers equal the first five drawn numbers
 * in the same order. Execute validates the draw and the bet text through Checker, runs the
 * distinct-result check, parses the comma-separated bet into integers and compares them position
 * by position. A parse failure or a bet with fewer than five numbers throws, and the catch turns
 * that into Code.FailServer with the exception message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    ///  猜前五名
    // 从冠军、亚军、第三名、第四名、第五名01-10中各选择各 1个以上号码。开奖号码与投注方案号码一致且顺序一致即中奖。
    // 举例：投注方案：01、02、03、04、05，开奖号码：01、02、03、04、05 **，即中猜前五名_复式
    /// </summary>
    internal sealed class CaiTop5 : WinFunctionPK10Base
    {
        public override string Id => "CaiTop5";

        public override string Name => "猜前五名";

        public override string Tip => @"
从冠军、亚军、第三名、第四名、第五名01-10中各选择各1个以上号码。开奖号码与投注方案号码一致且顺序一致即中奖。
";
        public override string Example => @"
举例：
投注方案：01、02、03、04、05，开奖号码：01、02、03、04、05 **，即中猜前五名_复式。
";
        /// <summary>
        /// Declares five bet numbers for this play; Execute itself reads only indexes 0 to 4.
        /// </summary>
        public override int? BetContentCount => 5;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                Result mustResult = Lottery.Award.Checker.CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);
                if (mustResult.Code != Code.Success)
                {
                    result.SetResult(mustResult);
                    return result;
                }
                var codes = betContent.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                // Bet "1,2,3,4,5" wins against a draw starting 01,02,03,04,05; a single swapped
                // pair such as "1,2,3,5,4" loses, and numbers after the fifth are ignored.
                result.WinState = gameResult[0] == codes[0] && gameResult[1] == codes[1] && gameResult[2] == codes[2] && gameResult[3] == codes[3] && gameResult[4] == codes[4] ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }
    }
}
