/*
 * Settles a pair bet given as two equal numbers, winning when exactly two of the three dice show
 * that number. The bet is parsed from comma-separated text and passed to
 * Checker.CheckBetContentIsMustSame, and only its first value is then compared with the dice.
 * Failed checks are copied into the result and jump to End. Exceptions become FailServer with the
 * message.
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
    /// 二同复选
    /// </summary>
    sealed class ErtongFuxuan : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40005";
            }
        }

        public override string Name
        {
            get
            {
                return "二同复选";
            }
        }

        public override string Tip
        {
            get
            {
                return "提示：开奖号码任两字同号、且与所选择的短牌组合相符时，即为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：如开奖号码为1、1、3、则投注短牌1、1，即为中奖。";
            }
        }

        public override int? BetContentCount
        {
            get
            {
                return 2;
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
                // Only numberArr[0] is compared with the dice, and the second bet value takes no
                // part in the count.
                int sameNumberCount = gameResult.Where(t => t == numberArr[0]).Count();//相同号码的个数
                // Exactly two is required: bet 1,1 wins against 1,1,3 with a count of 2 but loses
                // against 1,1,1 with a count of 3.
                result.WinState = sameNumberCount == 2 ? WinState.Win : WinState.Lose;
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
