/*
 * Settles the 尾大 bet. Only the last decimal digit of the number at the chosen position is
 * examined, and the bet wins when that digit is 5 or more. The same validation sequence as the
 * other single-position plays runs first, and errors are reported inside the Result.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 尾大
    /// </summary>
    internal sealed class Weida : WinFunctionKuaileshifenBase
    {
        public override string Id => "90012";

        public override string Name => "尾大";

        public override string Tip => @"
开出之正码尾数大于或等于5为尾大，小于或等于4为尾小。
";
        public override string Example => @"
开出之正码尾数大于或等于5为尾大，小于或等于4为尾小。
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

                // The position is parsed as a zero-based index into the draw.
                var index = Convert.ToInt32(position);
                var gameResultIndex = gameResult[index];
                // The last digit is the value modulo 10. For example, 15 has digit 5 and wins, 19
                // wins, and 14 and 20 lose because their digits are 4 and 0.
                result.WinState = (gameResultIndex % 10 >= 5)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Parsing or indexing exceptions are reported as FailServer with the exception
                // message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
