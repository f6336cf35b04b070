using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_后三)_半顺
    /// </summary>
    internal sealed class TeshuwangfaHousanBanshun : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaHousanBanshun";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法后三：半顺";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
半顺：中奖号码的佰位千位万位任意两位数字相连，不分顺序。（不包括顺子、对子。）----如中奖号码为125、540、390、706，中奖号码有两位数字相连，则投注半顺者视为中奖，其它视为不中奖。如果开奖号码为顺子、对子,则半顺视为不中奖。--如中奖号码为123、901、556、233，视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
半顺：中奖号码的佰位千位万位任意两位数字相连，不分顺序。（不包括顺子、对子。）----如中奖号码为125、540、390、706，中奖号码有两位数字相连，则投注半顺者视为中奖，其它视为不中奖。如果开奖号码为顺子、对子,则半顺视为不中奖。--如中奖号码为123、901、556、233，视为不中奖。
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
            // Every outcome, including a thrown exception, is reported through this one Result
            // object instead of escaping to the caller.
            var result = new Result();
            try
            {
                // The draw is validated before any digits are read; a failed check is handed back
                // unchanged and no win state is set.
                var resultChecker = Checker.CheckGameResult(gameResult);

                if (resultChecker.Code != Code.Success)
                {
                    result.SetResult(resultChecker);
                    return result;
                }

                // Only the first three drawn numbers are judged for this bet.
                var hou3 = gameResult.Take(3).ToList();

                // The remap runs only when both a 0 and a 9 are drawn, so other draws keep their
                // plain digit values and 4 and 5 stay adjacent.
                if (hou3.Any(t => t == 0) && hou3.Any(t => t == 9)) //变号数//0->10
                {
                    // Zero becomes 10 and digits below 5 are lifted by 10, so runs across 9 and 0
                    // become adjacent. For example, 9,0,1 becomes 9,10,11, and 3,9,0 becomes
                    // 13,9,10.
                    hou3 = hou3.ConvertAll(i => i < 5 ? i + 10 : i);
                }

                // A count of 3 means all three digits differ, which rules out pairs and triples.
                var group = hou3.GroupBy(t => t).Count();
                var temporary = hou3.OrderBy(t => t).ToList();
                // With fewer than three digits, indexing into the list throws, and the catch block
                // reports FailServer.
                var judge = (temporary[1] - temporary[0] == 1) || (temporary[2] - temporary[1] == 1);
                // A span above 2 excludes full straights. For example, 1,2,5 has a span of 4 and
                // one adjacent gap, so it wins, while 1,2,3 has a span of 2 and does not win.
                result.WinState = @group == 3 && temporary.Last() - temporary.First() > 2 && judge ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Failures are reported as a server error, and the exception message is kept only
                // as an inner detail.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }

    }
}
