/*
 * Settles the even-sum bet for two chosen positions: the two digits are added, and the bet wins
 * when the sum is even. betContent is never read, so only the result and the position string are
 * validated.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 二字和数双
    /// </summary>
    internal sealed class  ErziHeshuShuang : WinFunctionShishicaiBase, IEZHSGroup
    {
        public override string Id => "10024";
        public override string Name => "二字和数双";
        public override string Tip => @"
提示：开奖结果万千位、万百位、万十位、万个位、千百位、千十位、千个位、百十位、百个位、十个位数字总和的个位数为0、2、4、6、8时为“双”，当投注和数双与开奖结果的和数双相符时，即为中奖。
";
        public override string Example => @"
举例：投注者购买百十和数双，当期开奖结果如为20280（2+8=10为双），则视为中奖。
";
        public override int PositionCanBetCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                var positions = position.Split(',').ToList();
                var pos1 = Convert.ToInt32(positions[0]);
                var pos2 = Convert.ToInt32(positions[1]);
                // Example: positions 2,3 on 2,0,2,8,0 give 2+8=10, which is even, so the bet wins.
                // A sum of 0 also counts as even.
                var s = gameResult[pos1] + gameResult[pos2];

                result.WinState = (s % 2 == 0) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception becomes Code.FailServer, with its message kept in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
