/*
 * Settles a bet that a number appears anywhere among the first six drawn numbers, with no position
 * involved. After the result list and the bet pass validation and the draw passes
 * CheckGameResultIsMustDiffrent, the seventh number is removed from a copy and the bet is
 * intersected with what remains. Exceptions become FailServer with the exception message.
 */
using System;
using System.Linq;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Zhengmaweizhima : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60082";
            }
        }
        public override string Name
        {
            get
            {
                return "正码：位置码";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
提示：投注号码出现在开奖号码正码位置，则中奖。
";
            }
        }
        public override string Example
        {
            get
            {
                return @"
投注号码出现在开奖号码正码位置，则中奖。
";
            }
        }

        /// <summary>
        /// One number from 1 to 49 is bet.
        /// </summary>
        public override int? BetContentCount { get; } = 1;


        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {

                var cr = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (cr.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(cr);
                    goto exit;
                }

                var crssd = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (crssd.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(crssd);
                    goto exit;
                }


                var priceNumber = new System.Collections.Generic.List<int> { Convert.ToInt32(betContent) };
                // Copies the list first, so that RemoveAt does not change the caller's list.
                gameResult = new System.Collections.Generic.List<int>(gameResult);
                // Drops the seventh number so that only the first six can match.
                gameResult.RemoveAt(6);

                // For example, with a draw of 3, 9, 17, 22, 30, 41, 8, a bet of 22 wins, while a
                // bet of 8 loses because it was the removed seventh number.
                result.WinState = gameResult.Intersect(priceNumber).Count() > 0 ? WinState.Win : WinState.Lose;

                result.SetCode(Lottery.Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lottery.Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
        exit:
            return result;
        }
    }
}
