/*
 * Settles a fixed bet with no player choices. It wins when the ball at index 6 of the draw is in
 * the ZodiacNumDictionary list of any of six fixed keys. Only the draw is validated, first by
 * Checker and then for distinct balls. betContent and position are never read. A failed check is
 * copied into the returned Result, and an exception becomes FailServer with its message.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 家禽
    /// </summary>
    internal sealed class Jiaqin : ZodiacBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60015";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "家禽";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
提示：特码号码在牛、马、羊、鸡、狗、猪，中则视为中奖。
";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
特码号码在牛、马、羊、鸡、狗、猪，中则视为中奖
";

        /// <summary>
        /// 获取中奖
        /// </summary>
        /// <param name="gameResult">开奖号码列表</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">球位置</param>
        /// <returns>中奖结果</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var gameResultCheck = this.Checker.CheckGameResult(gameResult);

                if (gameResultCheck.Code != Code.Success)
                {
                    result.SetResult(gameResultCheck);
                    return result;
                }

                var checkKaijiangNumberIsAllDiff = CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);

                if (checkKaijiangNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkKaijiangNumberIsAllDiff);
                    return result;
                }

                // The special ball is read from index 6, so gameResult needs at least seven balls.
                // A shorter list throws into the catch.
                var winnum = gameResult[6];

                // These are the fixed keys into ZodiacNumDictionary that make up the winning
                // groups. There is no separate test for 49, so a 49 wins only if one of these
                // lists holds it.
                var indexNumList = new[] { 1, 6, 7, 9, 10, 11 };

                var isWin = false;

                // The loop stops at the first group that holds the special number. If none holds
                // it, the result is Lose.
                foreach (var item in indexNumList)
                {
                    // FindAll(...).Count > 0 is a membership test, and the keys are tried in array
                    // order. Example: if only key 11's list holds the special, all six lookups run
                    // before Win.
                    if (ZodiacNumDictionary[item].FindAll(n => n == winnum).Count > 0)
                    {
                        isWin = true;
                        break;
                    }
                }

                result.WinState = isWin ? WinState.Win : WinState.Lose;

                // Set after WinState, so a Success result always carries Win or Lose.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Index and lookup exceptions end here, with ex.Message as InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
