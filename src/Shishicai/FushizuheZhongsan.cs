/*
 * Decides a win by comparing three comma-separated bet numbers, in order, with the middle three
 * draw numbers at indices 1, 2 and 3. Execute runs the shared checker on draw and bet content,
 * parses the bet into integers, then compares each position. Any exception is caught and reported
 * as FailServer with its message, without setting WinState.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 组合复式：中三
    /// </summary>
    sealed class FushizuheZhongsan : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// 玩法ID
        /// </summary>
        public override string Id
        {
            get { return "sscFushizuheZhongsan"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "复式组合：中三"; }
        }

        /// <summary>
        /// 玩法简介
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
在前三球、中三球、后三球中分别选择号码组合。例如在后三选择3x2x4，即佰位数选3个号码，拾位数选2个号码，个位数选4个号码或选择3x3x3，如每个位数所选择的号码都对应出现在开奖结果中，则为中奖。 此游戏选号有以下限制：
每一位数最少要选择1个号码，最多选10个号码。
三个位数共选取号码数量，最少需选择9个号，最多选择21个号码。
";
            }
        }

        /// <summary>
        /// 玩法简介
        /// </summary>
        public override string Example
        {
            get
            {
                return @"
在前三球、中三球、后三球中分别选择号码组合。例如在后三选择3x2x4，即佰位数选3个号码，拾位数选2个号码，个位数选4个号码或选择3x3x3，如每个位数所选择的号码都对应出现在开奖结果中，则为中奖。 此游戏选号有以下限制：
每一位数最少要选择1个号码，最多选10个号码。
三个位数共选取号码数量，最少需选择9个号，最多选择21个号码。
";
            }
        }
        /// <summary>
        /// 投注内容最少数字个数
        /// </summary>
        public override int? BetContentCount
        {
            // Three equals the number of bet entries compared in Execute. Entries beyond the third
            // are parsed but ignored.
            get { return 3; }
        }

        /// <summary>
        /// 获取中奖状态
        /// </summary>
        /// <param name="gameResult">List<int>对象</param>
        /// <returns>中奖状态</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // If the checker does not return success, its outcome goes back to the caller
                // through SetResult before parsing.
                Result checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // int.Parse throws on any empty or non-numeric entry, and fewer than three entries
                // makes the indexing below throw. The catch block reports either case as
                // FailServer.
                List<int> list = betContent.Split(',').ToList().ConvertAll(s => int.Parse(s));
                // Bet "1,2,3" against draw 0,1,2,3,9 wins because indices 1 to 3 hold 1, 2 and 3.
                // Against draw 1,2,3,0,9 the same bet loses.
                result.WinState = list[0] == gameResult[1] && list[1] == gameResult[2] && list[2] == gameResult[3] ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // The exception is swallowed here, leaving its message in InnerMessage as the only
                // trace for the caller.
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
