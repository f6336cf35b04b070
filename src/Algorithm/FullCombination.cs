/*
 * Enumerates every non-empty subset of an integer list by treating each number from 1 to 2^count−1
 * as a bitmask over list positions, returning the subsets in mask order.
 */
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Algorithm
{
    internal class FullCombination : IAlgorithm
    {  
        internal FullCombination()
        { }

        public TResult Execute<TSource, TResult>(TSource source)
        {
            if (typeof(TSource) != typeof(List<int>))
            {
                throw new Exception("TSource类型必须是List<int>型");
            }
            if (typeof(TResult) != typeof(List<List<int>>))
            {
                throw new Exception("TResult类型必须是List<List<int>>型");
            }
            List<int> list = source as List<int>;
            int count = list.Count;
            // Bit j of i selects list[j]; for [a, b] masks 1, 2 and 3 give [a], [b] and [a, b].
            int max = 1 << count;
            List<List<int>> resultList = new List<List<int>>();
            for (int i = 0; i < max; i++)
            {
                List<int> tempList = new List<int>();
                for (int j = 0; j < count; j++)
                {
                    if (((i >> j) & 1) > 0)
                    {
                        tempList.Add(list[j]);
                    }
                }
                resultList.Add(tempList);
            }
            // Mask 0 yields the empty subset, so removing index 0 leaves 2^count−1 lists; an empty
            // input returns an empty list, and duplicate inputs yield duplicate subsets.
            resultList.RemoveAt(0);
            return (TResult)(object)resultList;
        }
    }
}
