/*
 * Settles a bet of 4 to 8 comma-separated numbers against up to three draw values taken from index
 * 2 on. It wins only if those three values are all different and each one appears in the bet. The
 * count and distinctness checks run before the bet text is parsed.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 组六后三
    /// </summary>
    internal sealed class ZuliuHousan : WinFunctionShishicaiBase, IZX6Group
    {
        public override string Id => "10030";
        public override string Name => "组六后三";
        public override string Tip => @"
提示：会员可以挑选4~8个号码，当开奖结果[百位、十位、个位]都出现在所下注的号码中且没有任何号码重复，则视为中奖。
挑选不同个数的号码有其相对应的赔率，中奖赔率以所选号码中的最小赔率计算派彩。
";
        public override string Example => @"
举例：如果是选择(1、2、3、4)，则开奖结果[百位、十位、个位]为123、124、134、234都中奖，其他都是不中奖。
例如：112、133、145、444等都是不中奖。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                Result checkRes = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkRes.Code != Code.Success)
                {
                    res.SetResult(checkRes);
                    return res;
                }
                var betArr = betContent.Split(',').ToList();
                // Raw entries are counted, so duplicates and empty items count too: "1,1,2,3"
                // passes as 4. This path sets only InnerMessage, with neither WinState nor a code.
                if (betArr.Count < 4 || betArr.Count > 8)
                {
                    res.InnerMessage = "投注号码必须4到8个之间，当前是【" + betArr.Count + "】个";
                    return res;
                }

                // GroupBy keeps each value once, so [2, 0, 1, 1, 3] yields {1, 3}. Any repeated
                // value, or fewer than three values, ends in Lose before the bet is parsed.
                var result = gameResult.Skip(2).Take(3).GroupBy(t => t).Select(t => t.Key).ToList();
                if (result.Count != 3)
                {
                    res.WinState = WinState.Lose;
                    res.SetCode(Code.Success);
                    return res;
                }

                // A non-numeric entry makes Convert.ToInt32 throw, which ends in FailServer.
                var intBetList = betArr.Select(q => Convert.ToInt32(q)).ToList();
                // Intersect yields distinct values, so a repeated bet number can't raise the
                // count. With draw values {1, 2, 3}, the bet 1,2,3,4 gives 3 and wins, while
                // 1,1,2,4 gives 2 and loses.
                var half = intBetList.Intersect(result).ToList();
                res.WinState = (half.Count == 3) ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                res.SetCode(Code.FailServer);
                res.InnerMessage = e.Message;
            }
            return res;
        }
    }
}
