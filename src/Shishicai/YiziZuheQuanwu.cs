/*
 * Decides the one-digit bet across the whole draw. The bet wins when its number appears at least
 * once anywhere in the draw. The draw and bet are validated first and a failing result is returned
 * unchanged. The full list is intersected with the bet number, and any exception becomes
 * FailServer with the message kept.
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
    /// One number per bet; the draw limits come from the base class, so all five positions from 0
    /// to 9 take part.
    /// </summary>
    internal sealed class YiziZuheQuanwu : WinFunctionShishicaiBase, IYZZHGroup
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "10016"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "一字组合：全五"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
全五一字组合：0~9任选1个号进行投注，当开奖结果[万位、千位、百位、十位、个位]任一数与所选的号码相同时，即为中奖。同个号码出现多次时只计一次中奖。
";
            }
        }

        /// <summary>
        /// 玩法示例
        /// </summary>
        public override string Example
        {
            get
            {
                return @"
举例：下注一字【5号】＄100，一字賠率2.03，五颗球开出9，5，8，3，5、派彩为＄203。
";
            }
        }

        /// <summary>
        /// 投注内容的组成数量,即几个数为一个投注，比如投注1和3，那么TemplateNumberType=两个数字
        /// </summary>
        public override int? BetContentCount
        {
            get { return 1; }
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
                Result checkResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // With no slice, every draw number is compared. A bet of 5 on 9,5,8,3,5 gives [5],
                // and a bet of 7 on the same draw gives an empty list. Intersect returns distinct
                // values, so a digit drawn twice still yields one entry.
                var nums = gameResult.Intersect(new List<int> { Convert.ToInt32(betContent) }).ToList();
                // The count is 0 or 1, so the result is a single win or a loss.
                result.WinState = nums.Count > 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A bet text that cannot be parsed throws during conversion and ends here as
                // FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
