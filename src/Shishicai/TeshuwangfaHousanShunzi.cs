/*
 * Decides whether the first three numbers of a draw are consecutive digits in any order, with 9, 0
 * and 1 also counting as a run. Execute validates the draw and takes gameResult.Take(3). It remaps
 * low digits when a 0 is present, then tests for three distinct values spanning exactly 2.
 * Exceptions become Code.FailServer, with the message in InnerMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_后三)_顺子
    /// </summary>
    internal sealed class TeshuwangfaHousanShunzi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaHousanShunzi";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法后三：顺子";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
顺子：中奖号码的佰位千位万位数字都相连，不分顺序。（数字9、0、1相连）----如中奖号码为123、901、321、546等，中奖号码佰位千位万位数字相连，则投注顺子者视为中奖，其它视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
顺子：中奖号码的佰位千位万位数字都相连，不分顺序。（数字9、0、1相连）----如中奖号码为123、901、321、546等，中奖号码佰位千位万位数字相连，则投注顺子者视为中奖，其它视为不中奖。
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

                var hou3 = gameResult.Take(3).ToList();

                // A single 0 is enough to trigger the remap: 0 goes to 10 and every digit below 5
                // gains 10. So 9,0,1 becomes 9,10,11, and 0,1,2 becomes 10,11,12, which still
                // spans 2.
                if (hou3.Any(t => t == 0)) //变号数//0->10
                {
                    hou3 = hou3.ConvertAll(i => i < 5 ? i + 10 : i);
                }
                var group = hou3.GroupBy(s => s).Count();
                var temporary = hou3.OrderBy(t => t).ToList();
                // Three distinct values whose maximum minus minimum is 2 must be consecutive. For
                // example, 5,4,6 sorts to 4,5,6 and wins. 1,2,4 spans 3 and 1,1,2 has two groups,
                // so both lose.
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
