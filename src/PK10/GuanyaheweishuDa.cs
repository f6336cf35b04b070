/*
 * Settles the bet that the last digit of the sum of the first two drawn numbers is 5 or more. The
 * game-result check runs first and then the distinctness check, and the first failing result is
 * returned unchanged. Otherwise the last digit decides the result, and betContent and position are
 * ignored.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和值尾数：大
    /// 当开奖结果冠军号码与亚军号码的和值尾数大于等于5为大，投注“冠亚和值尾数：大”则视为中奖。
    /// 举例：投注者购买冠亚尾数大，当期开奖结果如为10,06,01,05,09,02,08,04,03,07（10+6等于16，尾数为6，6为大），则视为中奖。
    /// </summary>
    sealed class GuanyaheweishuDa : WinFunctionPK10Base
    {
        public override string Id => "120007";
        public override string Name => "冠亚和值尾数：大";
        public override string Tip => "当开奖结果冠军号码与亚军号码的和值尾数大于等于5为大，投注“冠亚和值尾数：大”则视为中奖。";
        public override string Example => "举例：投注者购买冠亚尾数大，当期开奖结果如为10,06,01,05,09,02,08,04,03,07（10+6等于16，尾数为6，6为大），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This check is reached only after CheckGameResult succeeded.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // % 10 keeps the last digit. With 10 and 6 the sum is 16, giving digit 6, so the
                // result is Win. A sum of 15 gives digit 5 and also wins, while 14 gives 4 and 10
                // gives 0, and both lose.
                result.WinState = (gameResult[0] + gameResult[1]) % 10 >= 5 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions become FailServer with their message, and WinState stays unassigned.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
