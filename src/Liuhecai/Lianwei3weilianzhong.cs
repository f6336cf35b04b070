/*
 * Settles a three-tail bet that wins when all three picked last digits appear somewhere in the
 * draw. Execute validates the draw and bet content through Checker and rejects a draw with
 * repeats. It then parses the picks as integers and rejects repeated picks. It reduces every drawn
 * number, special included, to its last digit and requires that no picked tail be missing. A
 * failed check returns its own Result, and exceptions become FailServer with the exception
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;
    
namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Lianwei3weilianzhong : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60069";
            }
        }

        public override string Name
        {
            get
            {
                return "连尾：三尾连中";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
挑选2〜6个尾数为一组合，当期号码（所有正码与最后出的特码）坐落于投注时所勾选之尾数组合所属号码内，则视为中奖，其余情形视为不中奖(请注意49亦算输赢，不为和)";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例1：下注2尾碰，勾选0,1，当期七个号码若0尾及1尾皆有开出，视为中奖
举例2：下注2尾碰，勾选0,1,2三种尾数，会出现三种组合（组合一：0,1）（组合二：0,2）（组合三：1,2），当期七个号码若开出其中一种组合所选的两个尾数，视为中奖。";
            }
        }

        public override int? BetContentCount
        {
            get { return 3; }
        }

        /// <summary>
        /// No initializer, so this override returns 0, while BetContentMaxNum at the end returns 9,
        /// the largest last digit.
        /// </summary>
        public override int BetContentMinNum { get; }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result innerResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);

                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                innerResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                // Convert.ToInt32 throws on a piece that is not an integer, and the catch turns
                // that into FailServer.
                List<int> bs = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                innerResult = Checker.CheckBetContentIsMustDiffrent(bs);
                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                // Every entry is reduced with q % 10, the special number included; 49 gives 9 and
                // 10 gives 0.
                List<int> tails = gameResult.Select(q => q % 10).ToList();

                // Zero left means each picked tail occurs among the drawn tails. Draw
                // 1,12,23,34,45,46,17 gives tails 1 to 7: picks 1,4,7 leave nothing and win; picks
                // 1,4,9 leave {9} and lose.
                result.WinState = (bs.Except(tails).Count() == 0) ? WinState.Win : WinState.Lose;

                result.SetCode(Lottery.Lib.Response.Code.Success);              
            }
            catch (Exception ex)
            {
                result.SetCode(Lottery.Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        public override int BetContentMaxNum { get; } = 9;
    }
}
