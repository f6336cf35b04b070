/*
 * Settles a bet on the last digit of the seventh drawn number by comparing that number modulo 10
 * with the digit parsed from the bet. The result list and the bet are validated first, then the
 * draw is checked with CheckGameResultIsMustDiffrent, and any failing check's response is returned
 * as is. An exception during settlement becomes a FailServer result that carries the exception
 * message.
 */
using System;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class TemaWeishu : WinFunctionLHCBase
    {
        /// <summary>
        /// Narrows the base range of 1 to 49 to the ten possible tail digits.
        /// </summary>
        public override int BetContentMaxNum { get; } = 9;

        public override string Id
        {
            get
            {
                return "6hcTemaWeishu";
            }
        }
        public override string Name
        {
            get
            {
                return "特码尾数";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
开奖结果特别号码是21则 “1”尾为中奖，其他尾数都不中奖
";
            }
        }
        public override string Example
        {
            get
            {
                return @"
开奖结果特别号码是21则 “1”尾为中奖，其他尾数都不中奖
";
            }
        }
        public override int? BetContentCount { get; } = 1;
        /// <summary>
        /// Has no initializer, so it is 0 and overrides the base minimum of 1, which makes tail 0
        /// (10, 20, 30, 40) a bet that can be expressed.
        /// </summary>
        public override int BetContentMinNum { get; }

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var cr = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (cr.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(cr);
                    // Jumping past SetCode keeps the checker's code and message as the outcome.
                    goto exit;
                }

                var crssd = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (crssd.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(crssd);
                    goto exit;
                }

                var number = Convert.ToInt32(betContent);

                // Index 6 is the last of the seven numbers. For example, a special number of 21
                // gives 21 % 10 = 1, so only a bet of "1" wins.
                result.WinState = (gameResult[6] % 10) == number ? WinState.Win : WinState.Lose;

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
