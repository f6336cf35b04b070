/*
 * A named group of win functions, exposed both as a string-keyed dictionary and through lookup by
 * algorithm code.
 */
using Lottery.Award.Calculation;
using System.Collections.Generic;

namespace Lottery.Award.Group
{
    public interface IAlgorithmGroup : IAlgorithmGroupInfo
    {
        Dictionary<string, IWinFunction> FunctionDictionary { get; }
        IWinFunction GetWinFunction(string algorithmCode);
    }
}
