using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_后三)_杂六
    /// </summary>
    internal sealed class TeshuwangfaHousanZaliu : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaHousanZaliu";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法后三：杂六";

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
            // This Result carries back both the win state and any error code.
            var result = new Result();
            try
            {
                // An invalid draw returns the checker's result unchanged.
                var resultChecker = Checker.CheckGameResult(gameResult);

                if (resultChecker.Code != Code.Success)
                {
                    result.SetResult(resultChecker);
                    return result;
                }

                // Only the first three drawn numbers are judged.
                var hou3 = gameResult.Take(3).ToList();

                // Zero is remapped only when a 9 is drawn too, so that runs across 9 and 0 count
                // as adjacent.
                if (hou3.Any(t => t == 0) && hou3.Any(t => t == 9)) //变号数//0->10
                {
                    // Zero becomes 10 and digits below 5 gain 10. For example, 0,9,7 becomes
                    // 10,9,7, so after sorting it is 7,9,10.
                    hou3 = hou3.ConvertAll(i => i < 5 ? i + 10 : i);
                }

                var judgelength = hou3.Count();
                var temporary = hou3.OrderBy(t => t).ToList();
                // Both sorted gaps must exceed 1. This rejects pairs (gap 0) and any adjacency
                // (gap 1). For example, 1,5,7 gives gaps of 4 and 2 and wins.
                var judge = temporary[1] - temporary[0] > 1 && temporary[2] - temporary[1] > 1;
                // Fewer than three digits would already have thrown at the indexing step and been
                // reported as FailServer.
                result.WinState = judgelength == 3 && judge ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Exceptions are returned as FailServer with their message kept.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }

    }
}
