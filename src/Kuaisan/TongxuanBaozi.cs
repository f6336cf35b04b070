/*
 * Settles the any-triple bet, which wins when the three dice show the same number, whatever that
 * number is. Only the draw is validated through Checker.CheckGameResult, and the bet and position
 * are not read. Failed checks are copied into the result and jump to End. Exceptions become
 * FailServer with the message.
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
    /// 通选豹子
    /// </summary>
    sealed class TongxuanBaozi : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "k3TongxuanBaozi";
            }
        }

        public override string Name
        {
            get
            {
                return "通选：豹子";
            }
        }

        public override string Tip
        {
            get
            {
                return "当开奖号码为通选号(豹子，对子，顺子，三不同)中的任一组类型，即视为中奖。";
            }
        }
        public override string Example
        {
            get
            {
                return "举例：投注者购买豹子通选号，当期开奖结果如为：666（三号相同），则视为中奖。";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result hr = Checker.CheckGameResult(gameResult);
                if (hr.Code != Code.Success)
                {
                    result.SetResult(hr);
                    goto End;
                }
                // Grouping equal values leaves a single group only for a triple, so 6,6,6 wins,
                // while 6,6,5 gives two groups and loses.
                result.WinState = gameResult.GroupBy(s => { return s; }).Count() == 1 ? WinState.Win : WinState.Lose;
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
