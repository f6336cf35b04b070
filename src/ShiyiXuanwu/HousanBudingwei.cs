/*
 * Settles 后三不定位, where a single bet number wins if it appears anywhere among the third, fourth and
 * fifth drawn numbers. The draw and content are checked together, then the draw goes through
 * CheckGameResultIsMustDiffrent. Failures are returned as is, and exceptions become
 * Code.FailServer with their message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Linq;
using System.Collections.Generic;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///后三不定位 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class HousanBudingwei : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "11HousanBudingwei";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "后三不定位";

        public override string Tip => "从11个号码中选择1个或多个号码，每注由1个号码组成，只要当期开奖号码中的第三位、第四位、第五位开奖号码包含所选号码，即为中奖。";

        public override string Example => "投注方案：01。开奖号码：* * 01 * *，* * * 01 *，* * * * 01，即中中三位。";

        public override int? BetContentCount => 1;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                Result r1 = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (r1.Code != Code.Success)
                {
                    result.SetResult(r1);
                    return result;
                }

                Result r2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (r2.Code != Code.Success)
                {
                    result.SetResult(r2);
                    return result;
                }

                // BetContentCount 1 means the checked content holds exactly one item with no
                // comma, so it converts as a whole.
                int num = Convert.ToInt32(betContent);

                // Skip(2).Take(3) covers indices 2 to 4. Bet 9 against draw 5,7,1,9,3 finds 9 at
                // index 3 and wins. Bet 7 loses, because index 1 is not looked at.
                result.WinState = gameResult.Skip(2).Take(3).Any(t => t == num) ? WinState.Win : WinState.Lose;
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
