/*
 * Generic contract; each implementation throws unless called with its one supported type pair.
 */
namespace Lottery.Award.Calculation.Algorithm
{
    internal interface IAlgorithm
    {
        TResult Execute<TSource, TResult>(TSource source);
    }
}
