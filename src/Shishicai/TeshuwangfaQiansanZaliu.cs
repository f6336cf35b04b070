/*
 * Decides whether the three numbers at indexes 2 to 4 of a draw have no two values equal or
 * adjacent, with 9 and 0 treated as adjacent. Execute validates the draw and takes
 * gameResult.Skip(2).Take(3). When both 0 and 9 appear it remaps low digits, then sorts the values
 * and requires every gap between neighbours to exceed 1. Exceptions become Code.FailServer, with
 * the message in InnerMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_前三)_杂六
    /// </summary>
    internal sealed class TeshuwangfaQiansanZaliu : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaQiansanZaliu";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法前三：杂六";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
杂六：不包括豹子、对子、顺子、半顺的所有中奖号码。----如中奖号码为157，中奖号码位数之间无关联性，则投注杂六者视为中奖，其它视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
杂六：不包括豹子、对子、顺子、半顺的所有中奖号码。----如中奖号码为157，中奖号码位数之间无关联性，则投注杂六者视为中奖，其它视为不中奖。
";

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="gameResult">开奖号</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">位置</param>
        /// <returns></returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var resultChecker = Checker.CheckGameResult(gameResult);

                if (resultChecker.Code != Code.Success)
                {
                    result.SetResult(resultChecker);
                    return result;
                }

                var qian3 = gameResult.Skip(2).Take(3).ToList();

                // Zero is remapped only when a 9 is drawn too, so that 9 and 0 count as adjacent.
                if (qian3.Any(t => t == 0) && qian3.Any(t => t == 9)) //变号数//0->10
                {
                    // Digits below 5 are lifted too, so their distance to 9 or 10 stays
                    // meaningful. For example, 0,9,1 becomes 10,9,11, which sorts to 9,10,11 and
                    // has gaps of 1.
                    qian3 = qian3.ConvertAll(i => i < 5 ? i + 10 : i);
                }

                var judgelength = qian3.Count();
                // If the slice holds fewer than three values, the indexing on the next line
                // throws, and the catch reports Code.FailServer.
                var temporary = qian3.OrderBy(t => t).ToList();
                // Both gaps above 1 also excludes pairs and triples, because equal values leave a
                // gap of 0. For example, 1,5,7 wins, while 2,3,8 and 4,4,9 lose.
                var judge = temporary[1] - temporary[0] > 1 && temporary[2] - temporary[1] > 1;
                result.WinState = judgelength == 3 && judge ? WinState.Win : WinState.Lose;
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
