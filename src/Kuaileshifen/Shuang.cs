/*
 * Settles the 双 (even) bet on one chosen ball. The draw and position are validated and
 * distinctness is checked. The number at the position wins when it is even. This is the exact
 * complement of Dan for the same input.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 双
    /// </summary>
    internal sealed class Shuang : WinFunctionKuaileshifenBase
    {
        public override string Id => "90011";

        public override string Name => "双";

        public override string Tip => @"
号码为双数叫双，如08、16；号码为单数叫单，如19、05 。
";
        public override string Example => @"
号码为双数叫双，如08、16；号码为单数叫单，如19、05 。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var gameResultValidate = Checker.CheckGameResultAndPosition(gameResult, position);
                if (gameResultValidate.Code != Code.Success)
                {
                    result.SetResult(gameResultValidate);
                    return result;
                }
                //检查数字是否互不相同
                var gameResultMustBeDiffrent = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gameResultMustBeDiffrent.Code != Code.Success)
                {
                    result.SetResult(gameResultMustBeDiffrent);
                    return result;
                }

                // The position is used as a zero-based index into the drawn numbers.
                var index = Convert.ToInt32(position);
                var gameResultIndex = gameResult[index];
                // A zero remainder modulo 2 selects even numbers, so 08 and 16 win while 19 and 05
                // lose.
                result.WinState = (gameResultIndex % 2 == 0)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Conversion or indexing exceptions become a FailServer result carrying the
                // exception message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
