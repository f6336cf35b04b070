/*
 * Decides a win by comparing three comma-separated bet numbers, in order, with the last three draw
 * numbers at indices 2, 3 and 4. Execute runs the shared checker on the draw and the bet content
 * first, then parses the bet, then compares. Any exception raised on the way is caught and
 * reported as FailServer with the exception message, and WinState is left unset.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 组合复式：后三
    /// </summary>
    sealed class FushizuheHousan : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// 玩法ID
        /// </summary>
        public override string Id
        {
            get { return "sscFushizuheHousan"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "复式组合：后三"; }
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
            // Three matches the number of bet entries Execute compares. Entries after the third
            // are still parsed by int.Parse but never compared.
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
                // When the checker reports anything but success, its outcome is handed to
                // SetResult and returned before any parsing happens.
                Result checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // int.Parse throws on an empty or non-numeric entry such as "1,,3", and fewer than
                // three entries makes the indexing below throw. Both cases land in the catch block
                // as FailServer.
                List<int> list = betContent.Split(',').ToList().ConvertAll(s => int.Parse(s));
                // Each position must match exactly and in order. Bet "1,2,3" against draw
                // 5,0,1,2,3 wins, while "3,2,1" against the same draw loses.
                result.WinState = list[0] == gameResult[2] && list[1] == gameResult[3] && list[2] == gameResult[4] ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers see only the FailServer code and the
                // message in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
