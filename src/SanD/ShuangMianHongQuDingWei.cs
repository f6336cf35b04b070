/*
 * Settles a fixed-position digit bet on the first six drawn numbers. The position arrives
 * one-based and is shifted to a zero-based index. The index, the bet and the cut draw then go
 * through CheckAll before the digit at that index is compared with the bet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianHongQuDingWei : WinFunction3DBase
    {
        public override int MinNum { get; }
        public override int BetContentMinNum { get; }
        public override string Id => "SMHQDW";
        public override string Name => "双面红区定位";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 6;
        public override int MaxNum => 9;
        public override int BetContentMaxNum => 9;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // A missing or non-numeric position returns Code.Fail at once, before any other
                // check runs.
                if (!int.TryParse(position, out var index))
                {
                    result.SetCode(Code.Fail);
                    return result;
                }
                // Position "1" becomes index 0 and "6" becomes 5; CheckAll receives this shifted
                // value as a string.
                index -= 1;
                var input = gameResult.Take(MaxLength).ToList();
                var checkResult = Checker.CheckAll(input, betContent, index.ToString());
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var number = Convert.ToInt32(betContent);
                // With draw 4, 7, 2 and position "3", index 2 holds 2, so a bet of "2" wins.
                result.WinState = input[index] == number ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
