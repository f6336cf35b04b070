/*
 * Decides win or lose for size and parity bets on a drawn result held as a list of integers. Each
 * sealed class overrides Id, Name and Execute from WinFunction3DBase, and Da and Dan also supply
 * Tip and Example text. Every Execute follows the same path: validate through Checker, stop early
 * with the checker's result if its Code is not Success, otherwise test one or two drawn digits
 * against a threshold (5 or more, 4 or less) or parity and set WinState plus Code.Success. An
 * exception is turned into Code.FailServer with its message in InnerMessage instead of being
 * thrown to the caller.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 大
    /// </summary>
    sealed class Da : WinFunction3DBase
    {
        /// <summary>
        /// Id is a fixed string key; Da and Dan use numeric-looking strings while the two-position
        /// classes below use their own class name as the key.
        /// </summary>
        public override string Id => "30000";

        public override string Name => "大";

        /// <summary>
        /// The verbatim literal starts and ends with a line break, so the returned text carries
        /// those newlines around the sentence between them; Example below is built the same way.
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
提示：开奖结果第一球、第二球、第三球数字为5、6、7、8、9时为“大”，当投注位数“大”与开奖结果的位数“大”相符时，即为中奖。
";
            }
        }

        public override string Example => @"
举例：投注者购买百位大，当期开奖结果如为752（7为大），则视为中奖。
";
        /// <summary>
        /// Only gameResult and position are read; betContent is ignored because the class itself
        /// fixes what was bet on. position arrives as a string, so it has to be parsed before it
        /// can index the draw.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Validation runs before the parse and index below; if it fails, its result is
                // passed on through SetResult and WinState is not set by this method.
                var checkResult = Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // position is read as a zero-based index into gameResult. Convert.ToInt32 throws
                // on text that is not a number, and indexing throws on an index outside the list;
                // either exception lands in the catch below.
                int pos = Convert.ToInt32(position);
                // A digit of 5 or more wins. Example: gameResult [7,5,2] with position "0" reads
                // 7, and 7 >= 5 gives Win; with position "2" it reads 2 and the bet loses.
                result.WinState = gameResult[pos] >= 5 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including the parse and index errors above, is
                // reported as Code.FailServer with the message kept in InnerMessage rather than
                // escaping to the caller.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            // The same Result object is returned on every path; on the success path both WinState
            // and Code have been set.
            return result;
        }
    }

    /// <summary>
    /// 单
    /// </summary>
    sealed class Dan : WinFunction3DBase
    {
        public override string Id => "30002";

        public override string Name => "单";

        public override string Tip
        {
            get
            {
                return @"
提示：开奖结果第一球、第二球、第三球数字为1、3、5、7、9时为“单”，当投注位数“单”与开奖结果的位数“单”相符时，即为中奖。
";
            }
        }

        public override string Example => @"
举例：投注者购买百位单，当期开奖结果如为130（1为单），则视为中奖。
";
        /// <summary>
        /// Same flow as Da.Execute; only the test applied to the chosen digit differs.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                int pos = Convert.ToInt32(position);
                // Odd digits win, meaning a nonzero remainder mod 2. Example: gameResult [1,3,0]
                // with position "0" gives 1 % 2 = 1, so Win; position "2" gives 0 % 2 = 0, so
                // Lose.
                result.WinState = gameResult[pos] % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：大大
    /// </summary>
    sealed class DaxiaodanshuangHou2Dada : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Dada";

        public override string Name => "大小单双后二：大大";

        /// <summary>
        /// The two-position classes ignore both betContent and position and validate only the draw
        /// with Checker.CheckGameResult, since they always read gameResult[1] and gameResult[2],
        /// the pair after the first entry.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Both entries must be 5 or more; && short-circuits, so gameResult[2] is not read
                // once gameResult[1] has already failed. Example: [3,7,5] wins, [3,7,4] loses.
                result.WinState = gameResult[1] >= 5 && gameResult[2] >= 5 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：大单
    /// </summary>
    sealed class DaxiaodanshuangHou2Dadan : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Dadan";

        public override string Name => "大小单双后二：大单";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // The first of the pair must be 5 or more and the second odd. Example: [0,8,3]
                // gives 8 >= 5 and 3 % 2 = 1, so Win; [0,8,6] loses on the even 6.
                result.WinState = gameResult[1] >= 5 && gameResult[2] % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：单大
    /// </summary>
    sealed class DaxiaodanshuangHou2Danda : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Danda";

        public override string Name => "大小单双后二：单大";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Odd first, 5 or more second. Example: [2,3,9] wins; [2,4,9] loses because 4 is
                // even, even though 9 passes.
                result.WinState = gameResult[1] % 2 != 0 && gameResult[2] >= 5 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：单单
    /// </summary>
    sealed class DaxiaodanshuangHou2Dandan : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Dandan";

        public override string Name => "大小单双后二：单单";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Both entries must be odd. Example: [0,5,1] wins; [0,5,2] loses.
                result.WinState = gameResult[1] % 2 != 0 && gameResult[2] % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：单双
    /// </summary>
    sealed class DaxiaodanshuangHou2Danshuang : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Danshuang";

        public override string Name => "大小单双后二：单双";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Odd then even; zero counts as even because 0 % 2 == 0. Example: [4,7,0] wins,
                // [4,7,1] loses.
                result.WinState = gameResult[1] % 2 != 0 && gameResult[2] % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：单小
    /// </summary>
    sealed class DaxiaodanshuangHou2Danxiao : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Danxiao";

        public override string Name => "大小单双后二：单小";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Odd first, 4 or less second; together with the >= 5 test used elsewhere this
                // splits the digits 0 to 9 into two halves with no gap or overlap. Example:
                // [9,1,4] wins, [9,1,5] loses.
                result.WinState = gameResult[1] % 2 != 0 && gameResult[2] <= 4 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：大双
    /// </summary>
    sealed class DaxiaodanshuangHou2Dashuang : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Dashuang";

        public override string Name => "大小单双后二：大双";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // 5 or more then even. Example: [1,6,8] wins; [1,6,7] loses on the odd 7.
                result.WinState = gameResult[1] >= 5 && gameResult[2] % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：大小
    /// </summary>
    sealed class DaxiaodanshuangHou2Daxiao : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Daxiao";

        public override string Name => "大小单双后二：大小";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // 5 or more then 4 or less. Example: [0,9,0] wins; [0,4,0] loses because 4 fails
                // the first test.
                result.WinState = gameResult[1] >= 5 && gameResult[2] <= 4 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：双大
    /// </summary>
    sealed class DaxiaodanshuangHou2Shuangda : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Shuangda";

        public override string Name => "大小单双后二：双大";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Even first, 5 or more second. Example: [5,0,5] wins since 0 is even.
                result.WinState = gameResult[1] % 2 == 0 && gameResult[2] >= 5 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 大小单双后二：双单
    /// </summary>
    sealed class DaxiaodanshuangHou2Shuangdan : WinFunction3DBase
    {
        public override string Id => "DaxiaodanshuangHou2Shuangdan";

        public override string Name => "大小单双后二：双单";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Even then odd. Example: [1,2,3] wins; [1,3,3] loses on the odd first entry.
                result.WinState = gameResult[1] % 2 == 0 && gameResult[2] % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);

            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
