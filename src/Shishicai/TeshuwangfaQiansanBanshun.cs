using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_前三)_半顺
    /// </summary>
    internal sealed class TeshuwangfaQiansanBanshun : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaQiansanBanshun";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法前三：半顺";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
半顺：中奖号码的个位拾位佰位任意两位数字相连，不分顺序。（不包括顺子、对子。）----如中奖号码为125、540、390、706，中奖号码有两位数字相连，则投注半顺者视为中奖，其它视为不中奖。如果开奖号码为顺子、对子,则半顺视为不中奖。--如中奖号码为123、901、556、233，视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
半顺：中奖号码的个位拾位佰位任意两位数字相连，不分顺序。（不包括顺子、对子。）----如中奖号码为125、540、390、706，中奖号码有两位数字相连，则投注半顺者视为中奖，其它视为不中奖。如果开奖号码为顺子、对子,则半顺视为不中奖。--如中奖号码为123、901、556、233，视为不中奖。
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
            // All outcomes, including failures, come back in this Result.
            var result = new Result();
            try
            {
                // An invalid draw returns the checker's result, and no win state is set.
                var resultChecker = Checker.CheckGameResult(gameResult);

                if (resultChecker.Code != Code.Success)
                {
                    result.SetResult(resultChecker);
                    return result;
                }
                // This takes the three numbers starting at index 2, meaning indexes 2, 3 and 4.
                var qian3 = gameResult.Skip(2).Take(3).ToList();

                // The remap applies only when both a 0 and a 9 are drawn, so that 9 and 0 count
                // as adjacent.
                if (qian3.Any(t => t == 0) && qian3.Any(t => t == 9)) //变号数//0->10
                {
                    // Zero becomes 10 and digits below 5 gain 10. For example, 9,0,3 becomes
                    // 9,10,13, where 9 and 10 are adjacent.
                    qian3 = qian3.ConvertAll(i => i < 5 ? i + 10 : i);
                }

                // A count of 3 means three different digits, which excludes pairs and triples.
                var group = qian3.GroupBy(t => t).Count();
                var temporary = qian3.OrderBy(t => t).ToList();
                // If the slice holds fewer than three numbers, this indexing throws and the result
                // becomes FailServer.
                var judge = (temporary[1] - temporary[0] == 1) || (temporary[2] - temporary[1] == 1);
                // A span above 2 excludes full straights. For example, 5,4,0 sorts to 0,4,5 with a
                // span of 5 and one adjacent gap, so it wins.
                result.WinState = @group == 3 && temporary.Last() - temporary.First() > 2 && judge ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Exceptions are reported as FailServer, with the message kept as the inner
                // message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }

    }
}
