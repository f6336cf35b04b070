/*
 * Settles the two-fixed-positions bet. betContent holds two digits and position holds two indexes
 * into the drawn result, paired by order. The bet wins only if the result shows each digit at its
 * paired index. CheckAll validates all three inputs before any parsing takes place.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 二字定位
    /// </summary>
    internal sealed class ErziDingwei : WinFunctionShishicaiBase, IEZDWGroup
    {
        public override string Id => "10014";

        public override string Name => "二字定位";

        public override string Tip => @"
提示：于万千百十个任选二位，自0~9任选2个号进行投注，当开奖结果与所选号码相同且顺序一致时，即为中奖。
";
        public override string Example => @"
举例：投注者购买万位号码0、千位号码2，当期开奖结果如为02352（万位号码0、千位号码2），则视为中奖。
";
        public override int? BetContentCount => 2;

        public override int PositionCanBetCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = Checker.CheckAll(gameResult, betContent, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Both strings are comma-separated integers. A non-numeric piece makes
                // Convert.ToInt32 throw, and the catch reports that as Code.FailServer.
                var list = betContent.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                var intPositions = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                // Only the first two pairs are compared, matching BetContentCount and
                // PositionCanBetCount of 2. Example: bet 0,2 at positions 0,1 against 0,2,3,5,2
                // finds gameResult[0]=0 and gameResult[1]=2, so it wins. The first mismatch
                // returns Lose at once.
                for (int i = 0; i < 2; i++)
                {
                    var index = intPositions[i];
                    var num = list[i];
                    if (gameResult[index] != num)
                    {
                        result.WinState = WinState.Lose;
                        result.SetCode(Code.Success);
                        return result;
                    }
                }
                result.WinState = WinState.Win;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions, including a bad index or parse, become Code.FailServer, with the
                // message in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
