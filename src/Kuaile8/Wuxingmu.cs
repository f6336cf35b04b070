/*
 * Settles one bet that the sum of the drawn numbers lies in 696 to 763 inclusive. It applies the
 * same two validations as the other sum-band bets and then compares a single total. The betContent
 * and position arguments are unused.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class Wuxingmu : WinFunctionKuaile8Base
    {
        public override string Id => "k8Wuxingmu";

        public override string Name => "五行木";

        public override string Tip => @"
开出的20个号码的总和分在5个段，以金、木、水、火、土命名：金（210～695）、木（696～763）、水（764～855）、火（856～923）和土（924～1410）。
";

        public override string Example => @"
举例：开奖号码为01、04、05、10、11、13、20、27、30、32、33、36、40、47、54、59、61、64、67、79，总和是693，则总分数在210－695段内，则开出的是「金」。下注「金」为赢，反之则输。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // Any validation failure is returned directly, and no WinState is computed for
                // that draw.
                Result checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                checkResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Enumerable.Sum on int throws OverflowException rather than wrapping, and the
                // catch reports that as FailServer.
                int sum = gameResult.Sum();

                // Both limits are inclusive. Sums of 696 and 763 give Win, while the Example's 693
                // and a sum of 764 give Lose.
                result.WinState = sum >= 696 && sum <= 763 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A thrown exception becomes Code.FailServer, with its message copied to
                // InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
