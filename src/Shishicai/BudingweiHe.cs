/*
 * Settles a bet that two chosen draw positions show the same digit. Execute validates the draw and
 * position through Checker, splits the position string into a first and second index, requires the
 * first to be strictly lower than the second, then compares the two digits. The remaining members
 * are constant metadata, with PositionCanBetCount fixed at 2.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using Lottery.Award.Calculation.GroupInterface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 不定位（龙虎）和
    /// </summary>
    internal sealed class BudingweiHe : WinFunctionShishicaiBase, IBDWLHGroup
    {
        #region Public method

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {

                // Any non-success outcome from the shared checker is copied into the result and
                // returned before the position string is parsed.
                var resultGame = Checker.CheckGameResultAndPosition(gameResult, position);
                if (resultGame.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGame);
                    return result;
                }
                // Expects a comma-separated pair such as "0,4". Each value is used directly as an
                // index into gameResult, and entries after the second are ignored. A non-numeric
                // entry or an index past the end throws and is reported as FailServer by the catch
                // below.
                var positionNumberList = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                var lPosition = positionNumberList[0];
                var hPosition = positionNumberList[1];
                // Equal indexes are rejected as well as reversed ones. This early return sets only
                // InnerMessage, so WinState and the code stay as new Result() left them.
                if (lPosition >= hPosition)
                {
                    result.InnerMessage = "龙位【" + lPosition.ToString() + "】不能大于虎位【" + hPosition.ToString() + "】";
                    return result;
                }

                // Example: draw 2,1,3,5,2 with position "0,4" compares 2 with 2 and wins. Position
                // "0,1" compares 2 with 1 and loses.
                result.WinState = gameResult[lPosition] == gameResult[hPosition] ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);

            }
            catch (Exception ex)
            {
                // Any exception, including parse and index errors, becomes FailServer with its
                // message, and no win state is set.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;

        }

        #endregion

        #region Property

        public override string Id
        {
            get
            {
                return "10036";
            }
        }
        public override string Name
        {
            get
            {
                return "不定位（龙虎）和";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
龙虎游戏规则：
龙虎是以开奖结果的五个数字作为基准，取任意位置（万、千、百、十、个）的数字进行组合大小比对的一种玩法；  
当投注龙/虎时，开奖结果为和局，那么押注龙/虎视为不中奖；  
当投注“和”时，开奖结果为龙/虎，投注“和”视为不中奖；
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：
开奖结果为：2,1,3,5,2 万为龙、千为龙虎时：结果 龙(2）大于虎（1），即为开龙；如万为龙，个为虎时，结果一样大，即为开和局！       
说明：龙1 VS 虎2 即为万为龙，千为虎；龙2 VS 虎4 即为千为龙，十为虎；
";
            }
        }
        public override int PositionCanBetCount
        {
            get
            {
                return 2;
            }
        }

        #endregion
    }
}
