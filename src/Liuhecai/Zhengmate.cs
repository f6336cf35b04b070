/*
 * Settles a bet that a given number was drawn at one of the first six positions. CheckAll
 * validates the result, the bet and the position, then the draw is checked with
 * CheckGameResultIsMustDiffrent. Position 6, the seventh number, is rejected, and the value at the
 * chosen index is then compared with the bet number. Exceptions become FailServer with the
 * exception message.
 */
using System;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Zhengmate : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "6hcWeizhiZhengmate";
            }
        }
        public override string Name
        {
            get
            {
                return "正码特";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
正码特是指 正1特、正2特、正3特、正4特、正5特、正6特：其下注的正码特号与现场摇珠开出之正码其开奖顺序及开奖号码相同，视为中奖， 如现场摇珠第一个正码开奖为49号，下注第一个正码特为49则视为中奖，其它号码视为不中奖。
";
            }
        }
        public override string Example
        {
            get
            {
                return @"
正码特是指 正1特、正2特、正3特、正4特、正5特、正6特：其下注的正码特号与现场摇珠开出之正码其开奖顺序及开奖号码相同，视为中奖， 如现场摇珠第一个正码开奖为49号，下注第一个正码特为49则视为中奖，其它号码视为不中奖。
";
            }
        }

        /// <summary>
        /// A single number from 1 to 49 is bet.
        /// </summary>
        public override int? BetContentCount { get; } = 1;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {

                // All three inputs are validated together, because this bet uses both the content
                // and the position.
                var cr = Checker.CheckAll(gameResult, betContent, position);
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


                var pos = Convert.ToInt32(position);
                var priceNumber = Convert.ToInt32(betContent);
                // Allows only indexes 0 to 5. Position "6" exits here, while the general
                // position-code bet still accepts it.
                if (pos >= 6)
                {
                    result.InnerMessage = "正码特的投注位置索引必须小于6";
                    // Exits before SetCode, so this path sets only the message.
                    goto exit;
                }
                // For example, position "0" with bet "49" wins only if the first drawn number is
                // 49.
                result.WinState = gameResult[pos] == priceNumber ? WinState.Win : WinState.Lose;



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
