/*
 * Decides the one-digit bet on the middle three. The bet wins when its number appears at least
 * once among draw indices 1 to 3. The draw and bet are validated first and a failing result passes
 * straight through. The middle slice is intersected with the bet number, and exceptions become
 * FailServer with their message.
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
    /// One number per bet; digit limits of 0 to 9 are inherited from the base class.
    /// </summary>
    internal sealed class YiziZuheZhongsan : WinFunctionShishicaiBase, IYZZHGroup
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "10018"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "一字组合：中三"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
中三一字组合：0~9任选1个号进行投注，当开奖结果[千位、百位、十位]任一数与所选的号码相同时，即为中奖。同个号码出现多次时只计一次中奖。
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
举例：下注一字【5号】＄100，一字賠率3.03，五颗球开出9，5，8，3，5、派彩为＄303。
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
                Result checkResult = this.Checker.CheckGameResultAndBetContent(gameResult,betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // Skip(1).Take(3) takes the second to fourth numbers, so from 9,5,8,3,5 it takes
                // 5,8,3, leaving out the first and last.
                List<int> lstGameResult = gameResult.Skip(1).Take(3).ToList();
                // Intersecting with the single bet number yields it once if present. A bet of 3 on
                // 5,8,3 gives [3], and a bet of 9 gives an empty list because 9 is only at index
                // 0.
                var nums = lstGameResult.Intersect(new List<int> { Convert.ToInt32(betContent) }).ToList();
                // Duplicates are removed by Intersect, so the count stays at 0 or 1.
                result.WinState = nums.Count > 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Conversion or slicing errors are reported as FailServer with the message kept.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }


    }
}
