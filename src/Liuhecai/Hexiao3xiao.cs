/*
 * Settles a bet on three distinct zodiac keys. It wins when the ball at index 6 of the draw is in
 * the number list that ZodiacNumDictionary holds for any chosen key, and that ball is not 49.
 * Execute runs its checks in a fixed order, and each can stop it early. First Checker validates
 * the draw and the bet text, then the draw is checked for distinct balls, then the parsed bet must
 * hold exactly three values, and finally those values must be distinct. A failed Checker call is
 * copied into the returned Result, and any exception, parsing included, becomes FailServer.
 * BetContentMinNum has no initializer, so it reads 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 合肖：三肖
    /// </summary>
    internal sealed class Hexiao3xiao : ZodiacBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60052";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "合肖：三肖";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => @"
挑选3个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => @"
挑选3个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        #region 投注内容个数
        /// <summary>
        /// 内容个数
        /// </summary>
        public override int? BetContentCount => 3;
        /// <summary>
        /// 选择号码最小个数
        /// </summary>
        public override int BetContentMinNum { get; }

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int BetContentMaxNum{ get;} = 11;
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

                // Convert.ToInt32 allows spaces around a number, so "1, 5, 9" parses. A piece such
                // as "a", or the empty piece in "1,,5", throws FormatException and ends in the
                // catch as FailServer.
                var betContentList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                // This path sets only InnerMessage, and SetCode is not called. Example: "1,5"
                // parses to two values and returns here.
                if (betContentList.Count() != 3)
                {
                    result.InnerMessage = "必须投注三个生肖！";
                    return result;
                }

                var checkBetNumberIsAllDiff = CheckerExtention.CheckBetContentIsMustDiffrent(this.Checker, betContentList);

                if (checkBetNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkBetNumberIsAllDiff);
                    return result;
                }

                var isWin = false;

                foreach (var item in betContentList)
                {
                    // FindAll(...).Count > 0 acts as a membership test on the key's list. The
                    // lookup runs before the 49 test, so keys are still looked up when the special
                    // is 49, and any exception from a lookup goes to the catch. Example: with bet
                    // "1,5,9", if key 5's list holds the special, the loop stops at 5 and never
                    // reaches 9.
                    if (ZodiacNumDictionary[item].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        isWin = true;
                        break;
                    }
                }
               
                // A draw of 49 lands here as Lose, because ties count as losses.
                result.WinState = isWin ? WinState.Win : WinState.Lose;              
                
                // Success is set only after WinState, so a Success result always carries Win or
                // Lose.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // If the exception came before the WinState line, WinState is left unset, and the
                // caller has only this code and the message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
