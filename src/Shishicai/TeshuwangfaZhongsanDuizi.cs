/*
 * Decides the pair bet. The draw wins when its numbers at indices 1 to 3 hold exactly two distinct
 * values, which shuts out a triple. The flow matches the other checks: the Checker runs first, and
 * a failing result is returned unchanged. Otherwise the win state is computed and the code set to
 * Success. Exceptions become FailServer with the exception message kept in InnerMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 对子——中奖号码的拾位佰位千位任意两位数字相同。（不包括豹子）----如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。
    /// </summary>
    internal sealed class TeshuwangfaZhongsanDuizi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "sscTeshuwangfaZhongsanDuizi"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "特殊玩法中三：对子"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get { return @"
对子：中奖号码的拾位佰位千位任意两位数字相同。（不包括豹子）----如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。如果开奖号码为豹子,则对子视为不中奖。如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。
"; }
        }

        /// <summary>
        /// 玩法示例
        /// </summary>
        public override string Example
        {
            get
            {
                return @"
对子：中奖号码的拾位佰位千位任意两位数字相同。（不包括豹子）----如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。如果开奖号码为豹子,则对子视为不中奖。如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。
";
            }
        }

        /// <summary>
        /// 玩法执行
        /// </summary>
        /// <param name="gameResult">游戏结果</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">游戏结果位置</param>
        /// <returns></returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result gameResultResult = this.Checker.CheckGameResult(gameResult);
                if (gameResultResult.Code != Code.Success)
                {
                    result.SetResult(gameResultResult);
                    return result;
                }
                // Skip(1).Take(3) picks the second, third and fourth draw numbers; for 5,0,0,1,8
                // that is 0,0,1. ToList is safe to run on a shorter draw and just yields fewer
                // items.
                List<int> lstGameResult = gameResult.Skip(1).Take(3).ToList();
                // Two groups means one value repeats and one differs. 0,0,1 gives groups {0,1} and
                // wins, while 1,1,1 gives one group and 1,2,3 gives three, and both of those lose.
                // This single count keeps triples out without a separate triple test.
                result.WinState = lstGameResult.GroupBy(s => s).Count() == 2 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception, such as from a malformed draw, is reported as FailServer instead
                // of as Lose.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }


    }
}
