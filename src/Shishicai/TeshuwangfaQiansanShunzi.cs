/*
 * Decides whether the three numbers at indexes 2 to 4 of a draw are consecutive digits in any
 * order, with 9, 0 and 1 also counting as a run. Execute validates the draw and takes
 * gameResult.Skip(2).Take(3). It remaps low digits when a 0 is present, then tests for three
 * distinct values spanning exactly 2. Exceptions become Code.FailServer, with the message in
 * InnerMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_前三)_顺子
    /// </summary>
    internal sealed class TeshuwangfaQiansanShunzi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaQiansanShunzi";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法前三：顺子";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
顺子：中奖号码的个位拾位佰位数字都相连，不分顺序。（数字9、0、1相连）----如中奖号码为123、901、321、546等，中奖号码个位拾位佰位数字相连，则投注顺子者视为中奖，其它视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
顺子：中奖号码的个位拾位佰位数字都相连，不分顺序。（数字9、0、1相连）----如中奖号码为123、901、321、546等，中奖号码个位拾位佰位数字相连，则投注顺子者视为中奖，其它视为不中奖。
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

                // A single 0 triggers the remap: 0 goes to 10 and digits below 5 gain 10. So 0,9,1
                // becomes 10,9,11, which sorts to 9,10,11, and 0,1,2 becomes 10,11,12.
                if (qian3.Any(t => t == 0)) //变号数//0->10
                {
                    qian3 = qian3.ConvertAll(i => i < 5 ? i + 10 : i);
                }

                var group = qian3.GroupBy(s => s).Count();
                var temporary = qian3.OrderBy(t => t).ToList();
                // Three distinct values with a span of exactly 2 are consecutive. For example,
                // 3,2,1 sorts to 1,2,3 and wins. 1,2,4 spans 3 and 2,2,3 has two groups, so both
                // lose.
                result.WinState = group == 3 && temporary.Last() - temporary.First() == 2 ? WinState.Win : WinState.Lose;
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
