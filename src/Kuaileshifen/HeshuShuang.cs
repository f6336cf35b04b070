/*
 * Settles the 和数双 bet. The number at the chosen position is reduced to the sum of its decimal
 * digits, and the bet wins when that sum is even. The flow matches HeshuDan step for step,
 * differing only in the parity test.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 和数双
    /// </summary>
    internal sealed class HeshuShuang : WinFunctionKuaileshifenBase
    {
        public override string Id => "90015";

        public override string Name => "和数双";

        public override string Tip => @"
正码个位和十位数字之和来判断胜负，如01、12、16为和单；02、11、20为和双 。
";
        public override string Example => @"
正码个位和十位数字之和来判断胜负，如01、12、16为和单；02、11、20为和双 。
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

                // The position is parsed and used as a zero-based index into the draw.
                var index = Convert.ToInt32(position);
                var gameResultIndex = gameResult[index];
                // The digit-sum loop works like this: 11 gives 1 + 1 = 2 and 12 gives 2 + 1 = 3.
                // Inputs of zero or below leave the sum at 0.
                var sum = 0;
                while (gameResultIndex > 0)
                {
                    sum += gameResultIndex % 10;
                    gameResultIndex /= 10;
                }

                // An even digit sum wins, so 02, 11 and 20 win while 01, 12 and 16 lose. For any
                // given number, exactly one of HeshuDan and HeshuShuang wins.
                result.WinState = (sum % 2 == 0)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Failures in parsing or indexing are reported as FailServer with the exception
                // message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
