/*
 * Settles an "odd" bet on the drawn number at the index given by position. The checker first
 * validates the draw together with position and then runs CheckGameResultIsMustDiffrent. A failure
 * from either is copied into the result and returned. If both pass, 49 gives WinState.With, any
 * other odd number gives Win, and even numbers give Lose. Any exception becomes FailServer, with
 * its message in InnerMessage.
 */
namespace Lottery.Award.Calculation.Liuhecai
{
    using System;
    using System.Collections.Generic;
    using Lottery.Award.Checker;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    /// <summary>
    /// 六合彩 => 单
    /// </summary>
    internal sealed class Dan : WinFunctionLHCBase
    {
        public override string Id => "60001";

        public override string Name => "单";

        public override string Tip => @"
号码为双数叫双，如8、16；号码为单数叫单，如21、35，开出49为和。
";

        public override string Example => @"
号码为双数叫双，如8、16；号码为单数叫单，如21、35，开出49为和。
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

                // position is parsed only after CheckGameResultAndPosition succeeds, and is then
                // used as the index into gameResult.
                var p = Convert.ToInt32(position);
                // 49 is odd, so it is excluded here and goes to the With branch. 21 wins and 8
                // loses.
                if (gameResult[p] != 49 && gameResult[p] % 2 != 0)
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
