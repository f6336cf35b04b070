/*
 * Settles a bet on nine distinct zodiac keys. It wins when the ball at index 6 of the draw is in
 * the ZodiacNumDictionary list of any chosen key and is not 49. Execute validates in sequence:
 * Checker checks the draw with the bet text, the draw must have distinct balls, the parsed bet
 * must match BetContentCount, and the bet values must be distinct. The first failure returns, and
 * Checker failures are copied into the Result. Exceptions from any step become FailServer with
 * their message. BetContentMinNum has no initializer, so its value is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 合肖：九肖
    /// </summary>
    internal sealed class Hexiao9xiao : ZodiacBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60058";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "合肖：九肖";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
挑选9个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
挑选9个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        #region 投注内容个数
        /// <summary>
        /// 内容个数
        /// </summary>
        public override int? BetContentCount => 9;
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

                // Each piece goes through Convert.ToInt32, which allows spaces around a number. A
                // non-numeric or empty piece throws FormatException, and the catch reports it as
                // FailServer.
                var betContentList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                // BetContentCount is an int? fixed at 9, and the comparison with it is lifted. The
                // message text does not change with it. On a mismatch only InnerMessage is set.
                if (betContentList.Count() != BetContentCount)
                {
                    result.InnerMessage = "必须投注九个生肖！";
                    return result;
                }

                // Reached only with nine values. Example: "1,2,3,4,5,6,7,8,8" stops here.
                var checkBetNumberIsAllDiff = CheckerExtention.CheckBetContentIsMustDiffrent(this.Checker, betContentList);

                if (checkBetNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkBetNumberIsAllDiff);
                    return result;
                }

                var isWin = false;

                // The special number at index 6 wins if it is in any chosen zodiac. A special of
                // 49 never wins, so that draw settles as Lose.
                foreach (var item in betContentList)
                {
                    // FindAll(...).Count > 0 is a membership test. Lookups run before the 49
                    // comparison, so a 49 draw still looks up each key, and any lookup exception
                    // is caught below. Example: with bet "1,2,3,4,5,6,7,8,9", if key 5's list
                    // holds the special, keys 6 to 9 are skipped.
                    if (ZodiacNumDictionary[item].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        isWin = true;
                        break;
                    }
                }

                // The tie on 49 is recorded as Lose.
                result.WinState = isWin ? WinState.Win : WinState.Lose;

                // Comes after WinState, so a Success result never lacks a Win or Lose state.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Parsing, indexing and lookup exceptions end here, with ex.Message kept as
                // InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
