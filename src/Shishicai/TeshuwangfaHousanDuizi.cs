/*
 * Decides whether exactly two of the first three numbers of a draw match. A pair gives Win, while
 * a triple or three different digits give Lose. Execute checks the draw with
 * Checker.CheckGameResult, takes gameResult.Take(3) and counts its distinct values. Exceptions
 * become Code.FailServer, with the message kept in InnerMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_后三)_对子
    /// </summary>
    internal sealed class TeshuwangfaHousanDuizi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaHousanDuizi";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法后三：对子";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
对子：中奖号码的佰位千位万位任意两位数字相同。（不包括豹子）----如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。如果开奖号码为豹子,则对子视为不中奖。如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
对子：中奖号码的佰位千位万位任意两位数字相同。（不包括豹子）----如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。如果开奖号码为豹子,则对子视为不中奖。如中奖号码为001，112、696，中奖号码有两位数字相同，则投注对子者视为中奖，其它视为不中奖。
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

                // On a failed check the checker's result is returned as it is, and WinState is
                // left unassigned.
                if (resultChecker.Code != Code.Success)
                {
                    result.SetResult(resultChecker);
                    return result;
                }

                var hou3 = gameResult.Take(3).ToList();

                // Two groups among three values means exactly one pair. For example, 1,1,2 gives
                // keys 1 and 2 and wins. 1,1,1 gives one key and 3,4,5 gives three, so both lose.
                result.WinState = hou3.GroupBy(s => s).Count() == 2 ? WinState.Win : WinState.Lose;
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
