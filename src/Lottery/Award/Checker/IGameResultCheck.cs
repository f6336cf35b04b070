/*
 * Validates a list of drawn numbers and reports the outcome as a Result.
 */
using System.Collections.Generic;

namespace Lottery.Award.Checker
{
    internal interface IGameResultCheck
    {
        Result CheckGameResult(List<int> gameResult);
    }
}
