/*
 * Settles a triple bet given as three numbers, winning only when all three dice are equal and show
 * the bet's first number. The bet is parsed from comma-separated text and passed through
 * Checker.CheckBetContentIsMustSame before the draw is examined. Failed checks are copied into the
 * result and jump to End. Exceptions become FailServer with the message.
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
    /// 三同
    /// </summary>
    sealed class Santong : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40004";
            }
        }

        public override string Name
        {
            get
            {
                return "三同";
            }
        }

        public override string Tip
        {
            get
            {
                return "至少选1组号码投注，所选投注号码与开奖号码相同，视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买111三同号，当期开奖结果如为：111，则视为中奖。";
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
                List<int> numberArr = betContent.Split(',').Select(q => { return Convert.ToInt32(q); }).ToList();//下注的号码数组
                Result hr2 = Checker.CheckBetContentIsMustSame(numberArr);
                if (hr2.Code != Code.Success)
                {
                    result.SetResult(hr2);
                    goto End;
                }
                // The flag starts as a loss, so any draw that is not a triple stays a loss without
                // any number being compared.
                bool flag = false;
                // One group means all dice are equal, so checking gameResult[0] alone is enough.
                // Bet 1,1,1 wins against 1,1,1 and loses against 2,2,2 or 1,1,2.
                if (gameResult.GroupBy(s => { return s; }).Count() == 1)
                {
                    // Only the first bet value is compared, and the other bet values are not read
                    // here.
                    flag = gameResult[0] == numberArr[0];
                }
                result.WinState = flag ? WinState.Win : WinState.Lose;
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
