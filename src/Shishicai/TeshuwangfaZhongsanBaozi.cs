/*
 * Decides the triple bet. The draw wins when its numbers at indices 1 to 3 are all equal. Execute
 * first passes the draw to the base class Checker. A failing check result is copied into the
 * returned Result and ends the call; otherwise WinState is set and the code becomes Success. Any
 * exception becomes a FailServer result with the exception text in InnerMessage instead of
 * escaping.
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
    /// 豹子——中奖号码的拾位佰位千位数字都相同。----如中奖号码为000、111、999等，中奖号码的拾位佰位千位数字相同，则投注豹子者视为中奖，其它视为不中奖。
    /// </summary>
    internal sealed class TeshuwangfaZhongsanBaozi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "sscTeshuwangfaZhongsanBaozi"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "特殊玩法中三：豹子"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get { return @"
豹子：中奖号码的拾位佰位千位数字都相同。----如中奖号码为000、111、999等，中奖号码的拾位佰位千位数字相同，则投注豹子者视为中奖，其它视为不中奖。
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
豹子：中奖号码的拾位佰位千位数字都相同。----如中奖号码为000、111、999等，中奖号码的拾位佰位千位数字相同，则投注豹子者视为中奖，其它视为不中奖。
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
                // Validity is left entirely to the Checker. When it fails, its Result is copied as
                // is, so the caller sees the Checker's code and never gets a Lose for a rejected
                // draw.
                Result gameResultResult = this.Checker.CheckGameResult(gameResult);
                if (gameResultResult.Code != Code.Success)
                {
                    result.SetResult(gameResultResult);
                    return result;
                }
                // GroupBy over the three digits makes a single group only when they match. For
                // 3,7,7,7,2 it takes 7,7,7, which is one group and wins; for 3,7,7,1,2 it takes
                // 7,7,1, which is two groups and loses. A draw shorter than four makes Skip/Take
                // return fewer digits without throwing, and an empty slice gives zero groups and
                // loses.
                result.WinState = gameResult.Skip(1).Take(3).GroupBy(s => s).Count() == 1 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Because every exception is caught here, a draw that passes the check but still
                // breaks the slice is reported as FailServer rather than thrown to the caller.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }


    }
}
