/*
 * Settles the two-digit sum bet: the digits at the two chosen positions are added, and the bet
 * wins when the sum equals the single number in betContent. The bet range of 0 to 18 declared
 * below is the full span of two digits from 0 to 9 added together.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 二字和数
    /// </summary>
    internal sealed class ErziHeshu : WinFunctionShishicaiBase, IEZHSGroup
    {
        public override string Id => "sscErziHeshu";

        public override string Name => "二字和数";

        public override string Tip => @"
提示：开奖结果万千位、万百位、万十位、万个位、千百位、千十位、千个位、百十位、百个位、十个位数字相加的和数与下注选择的范围相同，则视为中奖，其余情形视为不中奖。
";
        public override string Example => @"
举例：如开出之号码的第一球（万位）及第二球（千位）相加的和数与下注选择的范围相同，则视为中奖，其余情形视为不中奖。
";
        public override int PositionCanBetCount => 2;

        public override int? BetContentCount => 1;

        /// <summary>
        /// There is no initializer, so the minimum bet number is the int default, 0.
        /// </summary>
        public override int BetContentMinNum { get; }

        public override int BetContentMaxNum { get; } = 18;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = Checker.CheckAll(gameResult, betContent, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                var positions = position.Split(',').ToList();
                var pos1 = Convert.ToInt32(positions[0]);
                var pos2 = Convert.ToInt32(positions[1]);

                // Example: position 0,1 on the result 2,9,x,x,x gives 2+9=11, so only a bet of 11
                // wins.
                var s = gameResult[pos1] + gameResult[pos2];

                result.WinState = (s == Convert.ToInt32(betContent)) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception becomes Code.FailServer, with its message kept in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
