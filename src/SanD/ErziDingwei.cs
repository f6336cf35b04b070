/*
 * Settles a two-number positional bet. Checker.CheckAll validates the draw, the comma-separated
 * bet numbers and the comma-separated positions together. The numbers and positions are then
 * parsed, and each number is compared with the draw entry at the index its matching position
 * names. The bet wins only when both pairs match, in order.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ErziDingwei : WinFunction3DBase
    {
        public override string Id { get { return "3dErziDingwei"; } }

        public override string Name { get { return "二字定位"; } }

        public override string Tip
        {
            get
            {
                return @"
于百十个任选二位，自0~9任选2个号进行投注，当开奖结果与所选号码相同且顺序一致时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买二字百十定位，选择号码为百位1、十位2，当期开奖结果如果只要百位与十位皆与其所选的号码相同且顺序一致时，个位数无论为12x皆视为中奖。（x=0~9任一数）
";
            }
        }
        /// <summary>
        /// 投注内容的合法长度
        /// </summary>
        public override int? BetContentCount { get { return 2; } }
        /// <summary>
        /// 号码可以投注的位置数量
        /// </summary>
        public override int PositionCanBetCount { get { return 2; } }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var check = Checker.CheckAll(gameResult, betContent, position);
                if (check.Code != Code.Success) { result.SetResult(check); goto Result; }

                // Parsing runs only after CheckAll succeeds. A piece that Convert.ToInt32 cannot
                // parse throws, and the catch reports it as Code.FailServer.
                var numbers = betContent.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                var positions = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                // Pairing is by order, so numbers[0] goes with positions[0]. Example: bet 1,2 at
                // positions 0,1 against draw 1,2,7 wins; bet 2,1 at the same positions loses.
                result.WinState = gameResult[positions[0]] == numbers[0] && gameResult[positions[1]] == numbers[1] ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception exc)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = exc.Message;
            }
            Result:
            return result;
        }
    }
}
