/*
 * Settles a "big" bet on the drawn number at the index given by position.
 * CheckGameResultAndPosition and CheckGameResultIsMustDiffrent run first, and a failure is copied
 * into the result and returned. If both pass, 49 gives WinState.With, 25 to 48 gives Win, and
 * anything lower gives Lose. Any exception becomes FailServer, with its message in InnerMessage.
 */
namespace Lottery.Award.Calculation.Liuhecai
{
    using System;
    using System.Collections.Generic;
    using Lottery.Award.Checker;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    /// <summary>
    /// 六合彩 => 大
    /// </summary>
    internal sealed class Da : WinFunctionLHCBase
    {
        public override string Id => "60003";

        public override string Name => "大";

        public override string Tip => @"
开出号码大于或等于25为大， 小于或等于24为小，开出49为和。
";

        public override string Example => @"
开出号码大于或等于25为大， 小于或等于24为小，开出49为和。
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

                // position is only parsed after the checker has accepted it together with
                // gameResult. The parsed value is then used directly as the list index.
                var p = Convert.ToInt32(position);
                // The 49 test must come first, because 49 is also 25 or more. 25 wins, 24 loses,
                // and 49 goes to the With branch.
                if (gameResult[p] != 49 && gameResult[p] >= 25)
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
