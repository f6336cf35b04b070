/*
 * Decides whether the first three numbers of a draw are all the same digit, returning Win in that
 * case and Lose otherwise. Execute validates the draw with Checker.CheckGameResult, then counts
 * the distinct values in gameResult.Take(3). Any exception is caught and reported as
 * Code.FailServer, with its message in InnerMessage, instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 时时彩_(特殊玩法_后三)_豹子
    /// </summary>
    internal sealed class TeshuwangfaHousanBaozi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// Id
        /// </summary>
        public override string Id => "sscTeshuwangfaHousanBaozi";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "特殊玩法后三：豹子";

        /// <summary>
        /// 小提示
        /// </summary>
        public override string Tip => @"
豹子：中奖号码的佰位千位万位数字都相同。----如中奖号码为000、111、999等，中奖号码的佰位千位万位数字相同，则投注豹子者视为中奖，其它视为不中奖。
";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => @"
豹子：中奖号码的佰位千位万位数字都相同。----如中奖号码为000、111、999等，中奖号码的佰位千位万位数字相同，则投注豹子者视为中奖，其它视为不中奖。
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

                // A failed check is copied into the result with SetResult and returned at once, so
                // no digit is read and WinState is not assigned here.
                if (resultChecker.Code != Code.Success)
                {
                    result.SetResult(resultChecker);
                    return result;
                }

                // One distinct value means a triple. For example, 7,7,7 groups to one key and
                // wins, while 7,7,2 gives two keys and loses.
                var group = gameResult.Take(3).GroupBy(s => s).Count();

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
