/*
 * Settles a bet on six distinct zodiac keys. The bet wins when the ball at index 6 of the draw is
 * held in ZodiacNumDictionary's list for any chosen key and is not 49. Execute passes through four
 * checks in order, and any of them can end it early. Checker validates the draw and bet text, then
 * the draw must have distinct balls, then the parsed bet must match BetContentCount, and finally
 * the bet values must be distinct. Checker failures are copied into the result, and exceptions
 * become FailServer with their message. BetContentMinNum has no initializer, so it is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 合肖：六肖
    /// </summary>
    internal sealed class Hexiao6xiao : ZodiacBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60055";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "合肖：六肖";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
挑选6个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
挑选6个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        #region 投注内容个数
        /// <summary>
        /// 内容个数
        /// </summary>
        public override int? BetContentCount => 6;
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

                // Convert.ToInt32 accepts spaces around each number. A non-numeric or empty piece
                // throws FormatException, which ends in the catch as FailServer.
                var betContentList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                // Compares an int with the int? BetContentCount, which here is always 6. Changing
                // BetContentCount changes this check, but the message text stays fixed. Only
                // InnerMessage is set on a mismatch.
                if (betContentList.Count() != BetContentCount)
                {
                    result.InnerMessage = "必须投注六个生肖！";
                    return result;
                }

                // Runs after the count check. Example: "1,1,2,3,4,5" has six values but stops
                // here.
                var checkBetNumberIsAllDiff = CheckerExtention.CheckBetContentIsMustDiffrent(this.Checker, betContentList);

                if (checkBetNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkBetNumberIsAllDiff);
                    return result;
                }

                var isWin = false;

                // The special number is index 6. A match in any chosen zodiac wins, except when
                // the special is 49, which always settles as Lose.
                foreach (var item in betContentList)
                {
                    // FindAll(...).Count > 0 is the membership test. The lookup comes before the
                    // 49 comparison, so each key is still looked up on a 49 draw, and any
                    // exception from the lookup goes to the catch. Example: with bet
                    // "1,2,3,4,5,6", if key 2's list holds the special, the loop stops at 2.
                    if (ZodiacNumDictionary[item].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        isWin = true;
                        break;
                    }
                }

                // A 49 draw is a tie and is recorded as Lose.
                result.WinState = isWin ? WinState.Win : WinState.Lose;

                // Set only after WinState, so Success always comes with Win or Lose.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Parse, index and lookup errors all end here. The message is kept as
                // InnerMessage, and the caller gets FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
