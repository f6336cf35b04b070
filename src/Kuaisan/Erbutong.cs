/*
 * Settles a two-number bet that wins when both numbers appear among the three dice. The bet string
 * is split on commas and parsed, Checker requires the two numbers to differ, and the draw is
 * intersected with them. Each failed check is copied into the result and jumps to End. Exceptions
 * from parsing or elsewhere become FailServer with the message.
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
    /// 二不同
    /// </summary>
    sealed class Erbutong : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40007";
            }
        }

        public override string Name
        {
            get
            {
                return "二不同";
            }
        }

        public override string Tip
        {
            get
            {
                return "提示：任选一长牌组合、当开奖结果任2码与所选组合相同时，即为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：如开奖号码为1、2、3、则投注长牌12、长牌23、长牌13皆视为中奖。";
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
                // Each comma-separated piece goes through Convert.ToInt32, so a non-numeric piece
                // throws and ends in the catch before the difference check runs.
                List<int> numberArr = betContent.Split(',').Select(q => { return Convert.ToInt32(q); }).ToList();//下注的号码数组
                Result hr2 = Checker.CheckBetContentIsMustDiffrent(numberArr);
                if (hr2.Code != Code.Success)
                {
                    result.SetResult(hr2);
                    goto End;
                }
                // Intersect yields distinct values, so repeated dice count once: bet 1,2 against
                // 1,1,2 gives {1,2}, a count of 2 and a win, while against 1,1,3 it gives {1},
                // which loses.
                int sameNumberCount = gameResult.Intersect(numberArr).Count();//相同号码的个数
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
