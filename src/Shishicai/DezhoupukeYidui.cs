/*
 * Decides the one-pair hand: the drawn result must have exactly four distinct digits, and exactly
 * one of them must occur twice. Distinct values come from GroupBy, and each one is then recounted
 * against the full result to get its frequency.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：一对
    /// </summary>
    internal sealed class DezhoupukeYidui : WinFunctionShishicaiBase
    {
        public override string Id => "20506";

        public override string Name => "德州扑克：一对";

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
                var dechong = gameResult.GroupBy(t => t).Select(t => t.Key).ToList();
                var size = dechong.Count();
                //如果去掉重复号号码个数不等于4
                if (size != 4)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                // For each distinct digit this counts its occurrences in gameResult and keeps
                // those seen exactly twice. For example, 1,4,1,2,3 yields one entry (1, count 2),
                // so it wins. The query is lazy and is only evaluated by Count() below.
                var query3 = (from n in dechong
                              let x = gameResult.Where(q2 => q2 == n).Count()
                              select new
                              {
                                  Count = x,
                                  Index = n
                              }
                              ).Where(q3 => q3.Count == 2);

                result.WinState = query3.Count() == 1 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are reported as Code.FailServer, with the message in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
