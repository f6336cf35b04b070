/*
 * Settles the last-digit-of-sum bet: the digits at the two chosen positions are added, and the bet
 * wins when the ones digit of the sum equals the single digit in betContent.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 二字和数尾数
    /// </summary>
    internal sealed class ErziHeshuWeishu : WinFunctionShishicaiBase, IEZHSGroup
    {
        public override string Id => "sscErziHeshuWeishu";

        public override string Name => "二字和数尾数";

        public override string Tip => @"
提示：开奖结果万千位、万百位、万十位、万个位、千百位、千十位、千个位、百十位、百个位、十个位数字相加的和数之尾数相同，则视为中奖，其余情形视为不中奖。
";
        public override string Example => @"
举例：在0~9中选择一个号码下注。如下注号码与开出之号码的第一球（万位）及第二球（千位）相加的和数之尾数相同，则视为中奖，其余情形视为不中奖。
";
        public override int PositionCanBetCount => 2;
        public override int? BetContentCount => 1;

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

                var s = gameResult[pos1] + gameResult[pos2];
                // Only the ones digit counts. For example, 9+8=17 gives 7, so a bet of 7 wins, and
                // a sum of 10 gives 0.
                var y = s % 10;

                result.WinState = (y == Convert.ToInt32(betContent)) ? WinState.Win : WinState.Lose;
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
