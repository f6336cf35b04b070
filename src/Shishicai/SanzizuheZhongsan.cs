/*
 * Settles an unordered three-number bet against the middle three drawn digits, indices 1 to 3.
 * Both sides are sorted and compared element by element, so the bet wins only when it holds
 * exactly the same digits with the same repeat counts, in any order. The comma-separated bet is
 * parsed after draw and bet pass validation. A failing check is returned unchanged, and parse or
 * other exceptions become FailServer.
 */
namespace Lottery.Award.Calculation.Shishicai
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Lottery.Award.Calculation.GroupInterface;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    /// <summary>
    /// 三字组合：中三
    /// </summary>
    internal sealed class SanzizuheZhongsan : WinFunctionShishicaiBase, IZX3Group
    {
        #region ID

        public override string Id
        {
            get
            {
                return "sscSanzizuheZhongsan";
            }
        }

        #endregion ID

        #region Name

        public override string Name
        {
            get
            {
                return "三字组合：中三";
            }
        }

        #endregion Name

        #region Tip

        public override string Tip
        {
            get
            {
                return @"
在0~9中选择三个号码下注（不分顺序）。如下注号码在开出之号码的第二球（千位）、第三球（佰位）及第四球（拾位）中出现（不分顺序）则视为中奖，其余情形视为不中奖。
";
            }
        }

        #endregion Tip

        #region Example

        public override string Example
        {
            get
            {
                return @"
在0~9中选择三个号码下注（不分顺序）。如下注号码在开出之号码的第二球（千位）、第三球（佰位）及第四球（拾位）中出现（不分顺序）则视为中奖，其余情形视为不中奖。
";
            }
        }

        #endregion Example

        #region BetContentCount

        public override int? BetContentCount
        {
            get
            {
                return 3;
            }
        }

        #endregion BetContentCount

        #region Execute

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // int.Parse throws on a non-numeric entry, and the catch turns that into
                // FailServer.
                List<int> inputs = betContent.Split(',').ToList().ConvertAll(s => int.Parse(s));
                // Sorting makes the match order-free but keeps repeats. For draw 0,5,1,5,0 the
                // slice sorts to 1,5,5, so bet 5,1,5 Wins, while 1,5,9 Loses and 1,5 Loses on
                // length.
                result.WinState = inputs.OrderBy(t => t).SequenceEqual(gameResult.Skip(1).Take(3).OrderBy(t => t)) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        #endregion Execute
    }
}
