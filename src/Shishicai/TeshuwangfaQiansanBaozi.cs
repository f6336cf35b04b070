/*
 * Decides whether the three numbers at indexes 2 to 4 of a draw are all the same digit, returning
 * Win in that case and Lose otherwise. Execute validates the draw with Checker.CheckGameResult,
 * then counts the distinct values in gameResult.Skip(2).Take(3). Exceptions are caught and
 * reported as Code.FailServer, with the message in InnerMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_前三)_豹子
    /// </summary>
    internal sealed class TeshuwangfaQiansanBaozi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaQiansanBaozi";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法前三：豹子";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
豹子：中奖号码的个位拾位佰位数字都相同。----如中奖号码为000、111、999等，中奖号码的个位拾位佰位数字相同，则投注豹子者视为中奖，其它视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
豹子：中奖号码的个位拾位佰位数字都相同。----如中奖号码为000、111、999等，中奖号码的个位拾位佰位数字相同，则投注豹子者视为中奖，其它视为不中奖。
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

                // A failed check is copied into the result and returned before any digit is read,
                // so WinState is not assigned.
                if (resultChecker.Code != Code.Success)
                {
                    result.SetResult(resultChecker);
                    return result;
                }

                // Skip(2) drops the first two numbers. For example, a draw of 3,8,5,5,5 yields
                // 5,5,5, which has one distinct value and wins.
                var group = gameResult.Skip(2).Take(3).GroupBy(s => s).Count();

                result.WinState = group == 1 ? WinState.Win : WinState.Lose;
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
