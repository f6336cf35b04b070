/*
 * Settles the dragon bet between two draw positions. position holds two comma-separated indexes,
 * and the bet wins when the number at the first index is greater than the number at the second.
 * The shared result-and-position check and the distinct-numbers check run first, and their
 * failures are returned as they are. The two indexes must also be in ascending order. Exceptions
 * from parsing or indexing become FailServer with the exception message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 龙
    /// </summary>
    internal sealed class Long : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "50018";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "龙";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "提示：第n个球VS第m个球，第n个球开奖号码大于第m个球开奖号码，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "举例：投注者购买正一VS正二龙，当期开奖结果如为11 09 08 06 10（11>09），则视为中奖。";

        /// <summary>
        /// 位置可投注个数
        /// </summary>
        public override int PositionCanBetCount => 2;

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
                Lib.Response.Result resultGRP = Checker.CheckGameResultAndPosition(gameResult, position);
                if (resultGRP.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRP);
                    return result;
                }

                Lib.Response.Result resultGRMD = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGRMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRMD);
                    return result;
                }

                // Turns "0,1" into [0, 1]. A non-numeric piece makes Convert.ToInt32 throw into
                // the catch block.
                List<int> ps = position
                    .Split(',')
                    .ToList()
                    .Select(q => Convert.ToInt32(q))
                    .ToList();
                // Only the first two entries are read, so further indexes have no effect. Fewer
                // than two entries throws on indexing.
                int p1 = ps[0];
                int p2 = ps[1];
                // Rejects equal or reversed indexes such as "1,0" or "2,2". The method then
                // returns with only InnerMessage set here, and no WinState or success code is
                // assigned.
                if (p1 >= p2)
                {
                    result.InnerMessage = "龙位【" + p1 + "】不能大于虎位【" + p2 + "】";
                    return result;
                }

                // The comparison is strict, so equal values give Lose. Example: draw 11 09 08 06
                // 10 with "0,1" compares 11 > 9, so Win; "1,2" compares 9 > 8, also Win.
                result.WinState = gameResult[p1] > gameResult[p2] ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions from splitting, parsing or indexing are reported as FailServer with
                // their message.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
