/*
 * IWinFunction adds to its descriptive text and lottery type an Execute that scores a game result,
 * with bet content and position defaulting to null. IWinFunctionInput, with its nullable count,
 * stands apart.
 */
using System.Collections.Generic;

namespace Lottery.Award.Calculation
{
    public interface IWinFunction : IWinFunctionInfo, IWinFunctionLotteryType
    {
        Result Execute(List<int> gameResult, string betContent = null, string position = null);
    }
    public interface IWinFunctionInfo
    {
        string Id { get; }

        string Name { get; }

        string Tip { get; }

        string Example { get; }
    }

    public interface IWinFunctionInput
    {
        int? BetContentCount { get; }

        int BetContentMinNum { get; }

        int BetContentMaxNum { get; }

        int PositionCanBetCount { get; }
    }
}
