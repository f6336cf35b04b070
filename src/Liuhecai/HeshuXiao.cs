/*
 * Settles a "digit sum small" bet on the drawn number at the index given by position.
 * CheckGameResultAndPosition and CheckGameResultIsMustDiffrent run first, and a failure is copied
 * into the result and returned. If both pass, the number's decimal digits are added up and
 * compared with 6, with 49 reported as WinState.With. Any exception becomes FailServer, with its
 * message in InnerMessage.
 */
namespace Lottery.Award.Calculation.Liuhecai
{
    using System;
    using System.Collections.Generic;
    using Lottery.Award.Checker;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    internal sealed class HeshuXiao : WinFunctionLHCBase
    {
        public override string Id => "60010";

        public override string Name => "和数小";

        public override string Tip => @"
以号码个位和十位数字之和来判断胜负，和数大于或等于7为大，小于或等于6为小，开出49号为和。
";

        public override string Example => @"
以号码个位和十位数字之和来判断胜负，和数大于或等于7为大，小于或等于6为小，开出49号为和。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var r1 = this.Checker.CheckGameResultAndPosition(gameResult, position);
                if (r1.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r1);
                    goto End;
                }

                var r2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (r2.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r2);
                    goto End;
                }

                // position is parsed only after the checker has accepted it together with
                // gameResult.
                var p = Convert.ToInt32(position);
                var n = gameResult[p];
                // Adds the last digit and drops it until nothing is left. The do-while runs at
                // least once, so 0 gives a sum of 0. For 24 the sum is 6, which wins. For 25 the
                // sum is 7, which loses.
                var sum = 0;
                do
                {
                    sum = sum + (n % 10);
                    n = (n / 10);
                }
                while (n > 0);
                // Small is a digit sum of 6 or less; 49 is held back as a tie.
                if (gameResult[p] != 49 && sum <= 6)
                {
                    result.WinState = WinState.Win;
                }
                else if (gameResult[p] == 49)
                {
                    result.WinState = WinState.With;
                }
                else
                {
                    result.WinState = WinState.Lose;
                }

                // The gotos skip this line, so a failed check keeps the checker's code.
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            End:
            return result;
        }
    }
}
