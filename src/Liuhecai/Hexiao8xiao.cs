/*
 * Settles a bet on eight distinct zodiac keys. It wins when the draw's ball at index 6 is in any
 * chosen key's list in ZodiacNumDictionary, unless that ball is 49. Execute runs Checker on the
 * draw and bet text and checks the draw for distinct balls. It then parses the bet, checks its
 * count against BetContentCount and checks that the values are distinct. Each failure returns at
 * once, with a Checker failure copied into the Result. Exceptions turn into FailServer with their
 * message. BetContentMinNum has no initializer, so it is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 合肖：八肖
    /// </summary>
    internal sealed class Hexiao8xiao : ZodiacBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60057";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "合肖：八肖";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
挑选8个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
挑选8个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        #region 投注内容个数
        /// <summary>
        /// 内容个数
        /// </summary>
        public override int? BetContentCount => 8;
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

                // Convert.ToInt32 is applied to every comma-separated piece. Spaces around a
                // number are accepted, while a non-numeric or empty piece throws FormatException,
                // which is caught as FailServer.
                var betContentList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                // This is a lifted comparison with the int? BetContentCount, which here is always
                // 8. The message stays fixed if BetContentCount changes. A mismatch sets only
                // InnerMessage.
                if (betContentList.Count() != BetContentCount)
                {
                    result.InnerMessage = "必须投注八个生肖！";
                    return result;
                }

                // Runs only for lists that already have eight values. Example: "1,2,3,4,5,6,7,7"
                // stops here.
                var checkBetNumberIsAllDiff = CheckerExtention.CheckBetContentIsMustDiffrent(this.Checker, betContentList);

                if (checkBetNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkBetNumberIsAllDiff);
                    return result;
                }

                var isWin = false;

                // The special number is index 6. Any chosen zodiac containing it wins, except 49,
                // which is always Lose.
                foreach (var item in betContentList)
                {
                    // FindAll(...).Count > 0 serves as a membership test. The lookup is done
                    // before the 49 comparison, so keys are still looked up on a 49 draw, and any
                    // lookup exception reaches the catch. Example: with bet "1,2,3,4,5,6,7,8", a
                    // special held by key 1's list ends the loop on the first key.
                    if (ZodiacNumDictionary[item].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        isWin = true;
                        break;
                    }
                }

                // A 49 draw counts as a tie and is recorded as Lose.
                result.WinState = isWin ? WinState.Win : WinState.Lose;

                // Set last, so a Success result always carries Win or Lose.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // All exceptions end here, with ex.Message stored as InnerMessage and FailServer
                // as the code.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
