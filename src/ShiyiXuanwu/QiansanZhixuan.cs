/*
 * Settles the first-three straight bet. The bet string holds three comma-separated numbers, and it
 * wins only when they equal the first three drawn numbers in the same order. Checks run in
 * sequence: draw with bet content, distinct draw numbers, then distinct bet numbers on the parsed
 * list. The first failure is returned unchanged. Exceptions from parsing or indexing become
 * FailServer with their message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 前三直选
    /// </summary>
    internal sealed class QiansanZhixuan : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "11QiansanZhixuan";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "前三直选";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "从01-11中各选择3个不重复号码组成一注，所选号码与当期5个开奖号码中的前3个号码相同，且顺序一致，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "投注方案：01 02 03。开奖号码：01 02 03 * *，即中前三直选。";

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int? BetContentCount => 3;

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="gameResult">开奖号码</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">位置</param>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // The raw bet string is passed here; position plays no part in this bet type.
                Lib.Response.Result resultGRBC = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (resultGRBC.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRBC);
                    return result;
                }

                Lib.Response.Result resultGRMD = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGRMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRMD);
                    return result;
                }

                // Must come before the bet distinctness check, which takes the integer list.
                // Non-numeric pieces throw into the catch.
                List<int> bcs = betContent
                    .Split(',')
                    .ToList()
                    .Select(q => Convert.ToInt32(q))
                    .ToList();

                Lib.Response.Result resultBCMD = Checker.CheckBetContentIsMustDiffrent(bcs);
                if (resultBCMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultBCMD);
                    return result;
                }

                // Each of the three positions must match its own bet number. Bet "1,2,3" wins on
                // draw 01 02 03 08 09 but loses on 01 03 02 08 09. Entries beyond the third are
                // not read, and fewer than three entries throws.
                result.WinState = gameResult[0] == bcs[0] && gameResult[1] == bcs[1] && gameResult[2] == bcs[2] ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions, including indexing past a short bet list, are reported as FailServer
                // with their message.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
