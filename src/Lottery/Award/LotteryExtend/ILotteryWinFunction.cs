/*
 * Exposes win functions as a string-keyed dictionary and through lookup by algorithm code.
 */
using Lottery.Award.Calculation;
using System.Collections.Generic;

namespace Lottery.Award.LotteryExtend
{
    public interface ILotteryWinFunction
    {
        Dictionary<string, IWinFunction> FunctionDictionary { get; }

        IWinFunction GetWinFunction(string algorithmCode);
    }
}
