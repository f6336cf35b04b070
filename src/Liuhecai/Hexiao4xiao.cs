/*
 * Settles a bet on four distinct zodiac keys. The bet wins when the special ball, index 6 of the
 * draw, appears in ZodiacNumDictionary's list for any chosen key, and 49 never wins. Execute
 * checks the draw and bet text through Checker, then checks that the draw's balls are distinct,
 * parses the bet, requires exactly four values and requires them to be distinct. Every check must
 * pass before the win test. Failed Checker results are copied into the returned Result, and every
 * exception is turned into FailServer with its message. BetContentMinNum has no initializer and so
 * reads 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 合肖：四肖
    /// </summary>
    internal sealed class Hexiao4xiao : ZodiacBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60053";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "合肖：四肖";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
挑选4个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
挑选4个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        #region 投注内容个数
        /// <summary>
        /// 内容个数
        /// </summary>
        public override int? BetContentCount => 4;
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

                // Each comma-separated piece goes through Convert.ToInt32. Surrounding spaces are
                // accepted, but a non-numeric or empty piece throws FormatException, which the
                // catch turns into FailServer.
                var betContentList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                // The count 4 is written as a literal here rather than read from BetContentCount.
                // On failure only InnerMessage is set, and no code is set on this path. Example:
                // "1,2,3" returns here.
                if (betContentList.Count() != 4)
                {
                    result.InnerMessage = "必须投注四个生肖！";
                    return result;
                }

                // The distinct check runs after the count check, so "1,1,2,3" passes the count and
                // then stops here.
                var checkBetNumberIsAllDiff = CheckerExtention.CheckBetContentIsMustDiffrent(this.Checker, betContentList);

                if (checkBetNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkBetNumberIsAllDiff);
                    return result;
                }

                var isWin = false;

                // The special number is gameResult[6]. A match in any chosen zodiac wins, but 49
                // is excluded, so a draw of 49 always settles as Lose.
                foreach (var item in betContentList)
                {
                    // FindAll(...).Count > 0 is a membership test. The dictionary lookup happens
                    // before the 49 comparison, so each key is still looked up when the special is
                    // 49. Example: with bet "2,4,6,8", if key 4's list holds the special, isWin
                    // becomes true and key 6 is never read.
                    if (ZodiacNumDictionary[item].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        isWin = true;

                        break;
                    }
                }

                // The tie on 49 is recorded as Lose, since ties count as losses.
                result.WinState = isWin ? WinState.Win : WinState.Lose;

                // SetCode comes last, so a Success result always has WinState set.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // All failures from parsing, indexing or dictionary lookups end here, with
                // ex.Message kept as InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
