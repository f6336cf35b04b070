/*
 * Settles 组选三: the bet wins when the draw holds exactly two distinct values, one of them repeated,
 * and both values are among the 5 to 10 bet numbers. After CheckGameResultAndBetContent the bet
 * count is checked, the draw is grouped into its distinct values, and those are intersected with
 * the parsed bets. Exceptions, such as a non-numeric bet entry, become Code.FailServer with their
 * message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 组选三
    /// 会员可以挑选5~10个号码，当开奖结果中有且只有两个号码重复，则视为中奖。挑选不同个数号码有其相对应的赔率。如果是选择 1、2、3、4、5中的任何两个号码，且其中有一个号码重复则中奖。
    /// 例如：112、344，若是开出豹子则不算中奖
    /// 例如：112、344，若是开出豹子则不算中奖
    /// </summary>
    internal sealed class Zuxuansan : WinFunction3DBase
    {
        public override string Id => "3dZuxuansan";

        public override string Name => "组选三";

        public override string Tip => @"
会员可以挑选5~10个号码，当开奖结果中有且只有两个号码重复，则视为中奖。挑选不同个数号码有其相对应的赔率。如果是选择 1、2、3、4、5中的任何两个号码，且其中有一个号码重复则中奖。
";
        public override string Example => @"
例如：112、344，若是开出豹子则不算中奖。
例如：112、344，若是开出豹子则不算中奖。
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
                // The count is taken from the raw split before parsing; a count outside 5 to 10
                // returns with InnerMessage only and no code set here.
                if (bets.Count <5 || bets.Count > 10)
                {
                    result.InnerMessage = $"投注号码必须5到10个之间，当前是【{bets.Count}】个";
                    return result;
                }
                // Takes the distinct values over the entire draw: 1,1,2 gives two and continues,
                // while 4,4,4 gives one and 1,2,3 gives three, and both of those are settled as
                // losses below.
                var gameResults = gameResult.GroupBy(t => t).Select(t =>t.Key).ToList();
                if (gameResults.Count!=2)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                var codes = bets.Select(q => Convert.ToInt32(q)).ToList().Intersect(gameResults).ToList();
                // Bets 1,2,3,4,5 against draw 1,1,2 match {1,2} and win, and against 3,4,4 they
                // match {3,4} and win; against 6,6,2 they match only {2} and lose.
                result.WinState = codes.Count == 2 ? WinState.Win : WinState.Lose;
               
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
