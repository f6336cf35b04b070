/*
 * Settles a bet on five distinct zodiac keys. The bet wins when the draw's ball at index 6 is in
 * any chosen key's ZodiacNumDictionary list, except when that ball is 49. The checks run in order.
 * Checker checks the draw with the bet text, the draw's balls must be distinct, the parsed bet
 * must have exactly five values and the values must be distinct. The first failure ends Execute.
 * Checker failures are copied into the Result, and exceptions become FailServer carrying the
 * exception message. BetContentMinNum is never initialized, so its value is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 合肖：五肖
    /// </summary>
    internal sealed class Hexiao5xiao : ZodiacBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60054";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "合肖：五肖";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
挑选5个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
挑选5个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        #region 投注内容个数
        /// <summary>
        /// 内容个数
        /// </summary>
        public override int? BetContentCount => 5;
        /// <summary>
        /// 选择号码最小个数
        /// </summary>
        public override int BetContentMinNum { get; }

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int BetContentMaxNum { get; } = 11;
        #endregion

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
                var gameResultAndBetContentAndBetContentCount = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);

                if (gameResultAndBetContentAndBetContentCount.Code != Code.Success)
                {
                    result.SetResult(gameResultAndBetContentAndBetContentCount);
                    return result;
                }

                var checkKaijiangNumberIsAllDiff = CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);

                if (checkKaijiangNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkKaijiangNumberIsAllDiff);
                    return result;
                }

                // Pieces are converted one by one with Convert.ToInt32. Spaces around a number are
                // allowed, but a piece like "x" or an empty piece throws FormatException, which is
                // caught as FailServer.
                var betContentList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                // The count is a literal 5, not BetContentCount. A mismatch sets InnerMessage only
                // and leaves the code untouched. Example: "1,2,3,4" stops here.
                if (betContentList.Count() != 5)
                {
                    result.InnerMessage = "必须投注五个生肖！";
                    return result;
                }

                // This only runs once the count is right. Example: "3,3,5,7,9" has five values but
                // fails here.
                var checkBetNumberIsAllDiff = CheckerExtention.CheckBetContentIsMustDiffrent(this.Checker, betContentList);

                if (checkBetNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkBetNumberIsAllDiff);
                    return result;
                }

                var isWin = false;

                // The special number at index 6 wins if any chosen zodiac contains it. A special
                // of 49 never wins, so that draw settles as Lose.
                foreach (var item in betContentList)
                {
                    // The list test is FindAll(...).Count > 0, and it runs before the 49
                    // comparison, so lookups still happen on a 49 draw and any lookup exception
                    // reaches the catch. Example: with bet "1,3,5,7,9", if key 3's list holds the
                    // special, the loop exits after two keys.
                    if (ZodiacNumDictionary[item].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        isWin = true;
                        break;
                    }
                }

                // A 49 draw, which counts as a tie, is recorded as Lose.
                result.WinState = isWin ? WinState.Win : WinState.Lose;

                // Set after WinState, so a Success result always has a Win or Lose state.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception ends here. ex.Message becomes InnerMessage, and WinState is set
                // only if the exception came after that line.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
