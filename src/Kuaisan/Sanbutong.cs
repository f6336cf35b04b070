/*
 * Settles a three-different-numbers bet that wins when the dice show exactly the chosen numbers in
 * any order. The bet is parsed from comma-separated text and Checker.CheckBetContentIsMustDiffrent
 * is applied to it. Both lists are then sorted and compared element by element. Failed checks are
 * copied into the result and jump to End, and exceptions become FailServer with the message.
 */
using Lottery.Award.Checker;
using Lottery.Lib;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaisan
{
    /// <summary>
    /// 三不同
    /// </summary>
    sealed class Sanbutong : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "k3Sanbutong";
            }
        }

        public override string Name
        {
            get
            {
                return "三不同";
            }
        }

        public override string Tip
        {
            get
            {
                return "从1-6种任选3个或多个号码投注，投注号码与开奖中的3个号码相同（顺序不限），则视为中奖。";
            }
        }
        public override string Example
        {
            get
            {
                return "举例：投注者购买124三不同号，当期开奖结果如为：124，则视为中奖。";
            }
        }

        public override int? BetContentCount
        {
            get
            {
                return 3;
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result hr = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (hr.Code != Code.Success)
                {
                    result.SetResult(hr);
                    goto End;
                }
                // Each piece is parsed with Convert.ToInt32, so a non-numeric piece throws into
                // the catch before the difference check.
                List<int> numberArr = betContent.Split(',').Select(q => { return Convert.ToInt32(q); }).ToList();//下注的号码数组
                Result hr2 = Checker.CheckBetContentIsMustDiffrent(numberArr);
                if (hr2.Code != Code.Success)
                {
                    result.SetResult(hr2);
                    goto End;
                }
                //按从小到大排序
                result.WinState = numberArr.OrderBy(x => { return x; }).SequenceEqual(gameResult.OrderBy(x => { return x; })) ? WinState.Win : WinState.Lose;
                // This runs after SequenceEqual, which also requires equal lengths. Bet 1,2,4
                // against dice 4,1,2 sorts both lists to 1,2,4 and wins, while dice 1,2,5 lose at
                // the third element.
                result.SetCode(Code.Success);                
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            End:
            return result;
        }
    }
}
