/*
 * Settles a three-number pair bet, one pair plus one different number, that wins when the dice
 * hold exactly those numbers in any order. After Checker validates the draw and the bet, the bet
 * is parsed from comma-separated text and must have exactly two distinct values. Both lists are
 * then sorted and compared element by element. Exceptions become FailServer with the message.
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
    /// 二同单选
    /// </summary>
    sealed class ErtongDanxuan : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "k3ErtongDanxuan";
            }
        }

        public override string Name
        {
            get
            {
                return "二同单选";
            }
        }

        public override string Tip
        {
            get
            {
                return "至少选1个对子和1个不同号投注，投注号码与开奖号码全相同即视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买112 、 121，当期开奖结果如为：112 、121，则中奖。";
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
                // Two distinct values means a pair plus one other number, such as 1,1,2. The bet
                // 1,1,1 gives 1 and 1,2,3 gives 3. A valid bet 1,2,1 sorts to 1,1,2 and matches
                // the dice 2,1,1.
                int dd = numberArr.GroupBy(s => { return s; }).Count();//下注的号码数组去重后的个数
                if (dd != 2)
                {
                    result.InnerMessage = "3个下注号码中必须包含对子和1个不同号";
                    // This path sets only InnerMessage, so WinState and the code stay as the new
                    // Result had them.
                    goto End;
                }
                //按从小到大排序
                result.WinState = numberArr.OrderBy(x => { return x; }).SequenceEqual(gameResult.OrderBy(x => { return x; })) ? WinState.Win : WinState.Lose;
                // Reached only after the sorted comparison, so a mismatch still reports success
                // along with a losing WinState.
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
