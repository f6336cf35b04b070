/*
 * Decides win or lose for group bets that pick a set of digits and win when a three-entry window
 * of the draw is covered by that set. Each class overrides Id, Name, Tip, Example and Execute from
 * WinFunctionShishicaiBase and carries IZX6Group or IZX3Group. Execute checks the draw and bet
 * through Checker, splits betContent on commas, enforces a pick count, takes three consecutive
 * entries of gameResult at offset 0, 1 or 2, reduces them to distinct values, and wins only when
 * the distinct count has the required size and every distinct value was picked.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 组六前三
    /// </summary>
    sealed class ZuliuQiansan : WinFunctionShishicaiBase, IZX6Group
    {
        public override string Id => "10028";

        public override string Name => "组六前三";

        public override string Tip
        {
            get
            {
                return @"
提示：会员可以挑选4~8个号码，当开奖结果[万位、千位、百位]都出现在所下注的号码中且没有任何号码重复，则视为中奖。
挑选不同个数的号码有其相对应的赔率，中奖赔率以所选号码中的最小赔率计算派彩。
";
            }
        }

        public override string Example => @"
举例：如果是选择(1、2、3、4)，则开奖结果[万位、千位、百位]为123、124、134、234都中奖，其他都是不中奖。
例如：112、133、145、444等都是不中奖。
";
        /// <summary>
        /// position is never read; the window is fixed to the first three entries of gameResult.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // betContent is read as comma-separated digits; the count taken next includes
                // empty pieces from stray commas and repeated picks, since nothing is trimmed or
                // deduplicated before counting.
                var userBet = betContent.Split(',').ToList();
                // Outside 4 to 8 picks the method returns with only InnerMessage set; WinState and
                // Code stay at whatever a new Result holds.
                if (userBet.Count < 4 || userBet.Count > 8)
                {
                    result.InnerMessage = "投注号码必须4到8个之间，当前是【" + userBet.Count + "】个";
                    return result;
                }

                //开奖计算
                List<int> kaijiangList1 = gameResult.Take(3).GroupBy(t => t).Select(t => t.Key).ToList(); //万位、千位、百位
                // GroupBy keeps one key per distinct digit, so the count is 3 only when the three
                // drawn digits all differ; a pair or three of a kind gives 2 or 1 and loses at
                // once. Example: a draw starting 1,1,2 yields [1,2], count 2, Lose.
                if (kaijiangList1.Count != 3)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                //校评
                var userGroup = userBet.Select(q => Convert.ToInt32(q)).ToList().Intersect(kaijiangList1).ToList();
                // Intersect returns distinct values found in both lists, so repeated picks do not
                // inflate the count; 3 means all three drawn digits were picked. Example: picks
                // 1,2,3,4 and draw 1,2,4 intersect to [1,2,4], Win; draw 1,2,5 gives [1,2], Lose.
                // A pick that is not a number makes Convert.ToInt32 throw, which ends in
                // FailServer.
                result.WinState = userGroup.Count == 3 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are reported through the result, not rethrown.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 组六中三
    /// </summary>
    sealed class ZuliuZhongsan : WinFunctionShishicaiBase, IZX6Group
    {
        public override string Id => "10029";

        public override string Name => "组六中三";

        public override string Tip
        {
            get
            {
                return @"
提示：会员可以挑选4~8个号码，当开奖结果[千位、百位、十位]都出现在所下注的号码中且没有任何号码重复，则视为中奖。
挑选不同个数的号码有其相对应的赔率，中奖赔率以所选号码中的最小赔率计算派彩。
";
            }
        }

        public override string Example => @"
举例：如果是选择(1、2、3、4)，则开奖结果[千位、百位、十位]为123、124、134、234都中奖，其他都是不中奖。
例如：112、133、145、444等都是不中奖。
";
        /// <summary>
        /// Same rules as ZuliuQiansan, except that Skip(1) moves the window to entries 1 through 3.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var userBet = betContent.Split(',').ToList();
                if (userBet.Count < 4 || userBet.Count > 8)
                {
                    result.InnerMessage = "投注号码必须4到8个之间，当前是【" + userBet.Count + "】个";
                    return result;
                }

                //开奖计算
                List<int> kaijiangList1 = gameResult.Skip(1).Take(3).GroupBy(t => t).Select(t => t.Key).ToList(); //千位、百位、十位
                // Example: gameResult [9,3,5,7,0] gives the window [3,5,7], three distinct digits,
                // so the picks are checked next; [9,3,3,7,0] gives [3,7] and loses here.
                if (kaijiangList1.Count != 3)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                //校评
                var userGroup = userBet.Select(q => Convert.ToInt32(q)).ToList().Intersect(kaijiangList1).ToList();
                result.WinState = userGroup.Count == 3 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 组三后三
    /// </summary>
    sealed class ZusanHousan : WinFunctionShishicaiBase, IZX3Group
    {
        public override string Id => "10027";

        public override string Name => "组三后三";

        public override string Tip
        {
            get
            {
                return @"
提示：会员可以挑选5~10个号码，当开奖结果[百位、十位、个位]中有且只有两个号码重复，则视为中奖。挑选不同个数的号码有其相对应的赔率。
如果是选择(1、2、3、4、5)，则只要开奖结果[百位、十位、个位]中，有出现1、2、3、4、5中的任何两个号码，且其中有一个号码重复则中奖。
";
            }
        }
        public override string Example => @"
举例：112、344，若是开出豹子则不算中奖。
备注：“豹子”为三字同号，例如：111、222。
";
        /// <summary>
        /// The group-of-three classes flip the shape test: the window must hold exactly two
        /// distinct digits, meaning one digit appears twice.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var userBet = betContent.Split(',').ToList();
                // Picks must number 5 to 10, with the same early return carrying only InnerMessage
                // when they do not.
                if (userBet.Count < 5 || userBet.Count > 10)
                {
                    result.InnerMessage = "投注号码必须5到10个之间，当前是【" + userBet.Count + "】个";
                    return result;
                }

                //开奖计算
                List<int> kaijiangList1 = gameResult.Skip(2).Take(3).GroupBy(t => t).Select(t => t.Key).ToList(); //百位、十位、个位
                // Skip(2).Take(3) reads entries 2 through 4. A count of 3 (all different) or 1
                // (three of a kind) both lose here. Example: [0,0,1,1,2] gives the window [1,1,2]
                // and distinct [1,2], count 2, so the picks are checked.
                if (kaijiangList1.Count != 2)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                //校评
                var userGroup = userBet.Select(q => Convert.ToInt32(q)).ToList().Intersect(kaijiangList1).ToList();
                // Both distinct digits must be picked; which one is doubled does not matter.
                // Example: picks 1,2,3,4,5 with distinct [1,2] intersect to count 2, Win; with
                // distinct [1,6] only 1 matches, Lose.
                result.WinState = userGroup.Count == 2 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 组三前三
    /// </summary>
    sealed class ZusanQiansan : WinFunctionShishicaiBase, IZX3Group
    {
        public override string Id => "10025";

        public override string Name => "组三前三";

        public override string Tip
        {
            get
            {
                return @"
提示：会员可以挑选5~10个号码，当开奖结果[万位、千位、百位]中有且只有两个号码重复，则视为中奖。挑选不同个数的号码有其相对应的赔率。
如果是选择(1、2、3、4、5)，则只要开奖结果[万位、千位、百位]中，有出现1、2、3、4、5中的任何两个号码，且其中有一个号码重复则中奖。
";
            }
        }

        public override string Example => @"
举例：112、344，若是开出豹子则不算中奖。
备注：“豹子”为三字同号，例如：111、222。
";
        /// <summary>
        /// Same as ZusanHousan, with the window at the first three entries.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var userBet = betContent.Split(',').ToList();
                if (userBet.Count < 5 || userBet.Count > 10)
                {
                    result.InnerMessage = "投注号码必须5到10个之间，当前是【" + userBet.Count + "】个";
                    return result;
                }

                //开奖计算
                List<int> kaijiangList1 = gameResult.Take(3).GroupBy(t => t).Select(t => t.Key).ToList(); //万位、千位、百位
                // Example: a draw starting 3,4,4 gives distinct [3,4], count 2, and goes on to the
                // pick check; 4,4,4 gives [4], count 1, and loses here.
                if (kaijiangList1.Count != 2)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                //校评
                var userGroup = userBet.Select(q => Convert.ToInt32(q)).ToList().Intersect(kaijiangList1).ToList();
                result.WinState = userGroup.Count == 2 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }

    /// <summary>
    /// 组三中三
    /// </summary>
    sealed class ZusanZhongsan : WinFunctionShishicaiBase, IZX3Group
    {
        public override string Id => "10026";

        public override string Name => "组三中三";

        public override string Tip
        {
            get
            {
                return @"
提示：会员可以挑选5~10个号码，当开奖结果[千位、百位、十位]中有且只有两个号码重复，则视为中奖。挑选不同个数的号码有其相对应的赔率。
如果是选择(1、2、3、4、5)，则只要开奖结果[千位、百位、十位]中，有出现1、2、3、4、5中的任何两个号码，且其中有一个号码重复则中奖。
";
            }
        }

        public override string Example => @"
举例：112、344，若是开出豹子则不算中奖。
备注：“豹子”为三字同号，例如：111、222。
";
        /// <summary>
        /// Same as ZusanHousan, with Skip(1) reading entries 1 through 3.
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var userBet = betContent.Split(',').ToList();
                if (userBet.Count < 5 || userBet.Count > 10)
                {
                    result.InnerMessage = "投注号码必须5到10个之间，当前是【" + userBet.Count + "】个";
                    return result;
                }

                //开奖计算
                List<int> kaijiangList1 = gameResult.Skip(1).Take(3).GroupBy(t => t).Select(t => t.Key).ToList(); //千位、百位、十位
                if (kaijiangList1.Count != 2)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                //校评
                var userGroup = userBet.Select(q => Convert.ToInt32(q)).ToList().Intersect(kaijiangList1).ToList();
                // A count of 2 is reached only when both distinct drawn digits appear among the
                // picks; one match out of the two loses.
                result.WinState = userGroup.Count == 2 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
