/*
 * Decides the mixed-hand bet: a result wins when it has five distinct digits and neither
 * DezhoupukeShunzi nor DezhoupukeWuli reports Win for it. It is therefore whatever is left after
 * those two hands, and it depends on both classes staying consistent with it.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：杂牌
    /// </summary>
    internal sealed class DezhoupukeZapai : WinFunctionShishicaiBase
    {
        public override string Id => "20507";

        public override string Name => "德州扑克：杂牌";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                //首先先去掉重复号
                var size = gameResult.GroupBy(t => t).Select(t => t.Key).ToList().Count();
                //如果去掉重复号号码个数不等于5 
                if (size != 5)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }

                // Fresh instances are built on each call and given only gameResult; DezhoupukeWuli
                // repeats the result check itself. Both run before the test. For example,
                // 0,2,4,6,8 is a DezhoupukeWuli win, so it loses here.
                WinState shunz = new DezhoupukeShunzi().Execute(gameResult).WinState;
                WinState wuli = new DezhoupukeWuli().Execute(gameResult).WinState;
                if (shunz == WinState.Win || wuli == WinState.Win)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                else
                {
                    result.WinState = WinState.Win;
                    result.SetCode(Code.Success);
                    return result;
                }
                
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
