/*
 * Validates a game result together with bet content, position, or both at once in CheckAll, each
 * returning a Result.
 */
using System.Collections.Generic;

namespace Lottery.Award.Checker
{
    internal interface IMixChecker
    {
        Result CheckGameResultAndBetContent(List<int> gameResult ,string betContent);

        Result CheckGameResultAndPosition(List<int> gameResult, string position);

        Result CheckAll(List<int> gameResult, string betContent, string position);
    }
}
