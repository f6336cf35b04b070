/*
 * Settles 组选六: the bet wins when the first three drawn numbers are all different and all appear
 * among the 4 to 8 bet numbers. After CheckGameResultAndBetContent, the bet text is split and its
 * count checked, the draw is reduced to its distinct values, and the parsed bet numbers are
 * intersected with them. Exceptions, such as a non-numeric bet entry, become Code.FailServer with
 * their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 组选六
    /// 会员可以挑选择4~8个号码，当开奖结果都出现在所下注的号码中且没有任何号码重复，则视为中奖。挑选不同的号码有其相对应的赔率，中奖赔率以所选号码中的最小赔率计算彩派。
    /// 例如：如果是选择(1、2、3、4)，则开奖结果为123、124、134、234都中奖，其他都是不中奖。例如：112、133、145、444等都是不中奖。
    /// </summary>
    internal sealed class Zuxuanliu : WinFunction3DBase
    {
        public override string Id => "3dZuxuanliu";

        public override string Name => "组选六";

        public override string Tip => @"
会员可以挑选择4~8个号码，当开奖结果都出现在所下注的号码中且没有任何号码重复，则视为中奖。挑选不同的号码有其相对应的赔率，中奖赔率以所选号码中的最小赔率计算彩派。
";

        public override string Example => @"
例如：如果是选择(1、2、3、4)，则开奖结果为123、124、134、234都中奖，其他都是不中奖。例如：112、133、145、444等都是不中奖。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                List<string> bets = betContent.Split(',').ToList();
                // The count is taken from the raw split, so "1,1,2,3" counts as four entries; a
                // count out of range returns with InnerMessage only and no code set here.
                if (bets.Count <4 ||bets.Count>8)
                {
                    result.InnerMessage = $"投注号码必须4到8个之间，当前是【{bets.Count}】个";
                    return result;
                }
                // Takes the distinct values of the first three numbers; a draw such as 1,1,2
                // yields two and is settled as a loss straight away.
                var gameResults = gameResult.Take(3).GroupBy(t => t).Select(t => t.Key).ToList();
                if (gameResults.Count != 3)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                // Intersect keeps distinct matches only, so all three drawn digits must be among
                // the bets: bets 1,2,3,4 against draw 1,2,4 give three matches and win, while
                // against 1,4,5 they give two and lose.
                var codes = bets.Select(q => Convert.ToInt32(q)).ToList().Intersect(gameResults).ToList();
                result.WinState = codes.Count == 3 ? WinState.Win : WinState.Lose;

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
