/*
 * Settles a bet on the exact value of the seventh drawn number and reports a win or a loss. It
 * runs the same validation sequence as the other bet types: Checker validates the result and the
 * bet content, then checks the draw with CheckGameResultIsMustDiffrent, and returns the first
 * failing response unchanged. Any exception is caught and turned into FailServer with the
 * exception message.
 */
using System;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class TemaWeizhi : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "6hcTemaWeizhi";
            }
        }
        public override string Name
        {
            get
            {
                return "特码单码";
            }
        }
        public override string Tip
        {
            get
            {
                return "假设投注号码为开奖号码之特别号，视为中奖，其余情形视为不中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "假设投注号码为开奖号码之特别号，视为中奖，其余情形视为不中奖。";
            }
        }

        /// <summary>
        /// Exactly one bet value is expected, and it keeps the base range of 1 to 49.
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
                    // Jumping to exit skips SetCode, so the failed check's code is what the caller
                    // sees.
                    goto exit;
                }

                var crssd = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (crssd.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(crssd);
                    goto exit;
                }

                var number = Convert.ToInt32(betContent);

                // Only index 6, the last of the seven numbers, is compared. If the draw ends in
                // 21, a bet of "21" wins and a bet of "12" loses, even when 12 appears earlier in
                // the draw.
                result.WinState = gameResult[6] == number ? WinState.Win : WinState.Lose;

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
