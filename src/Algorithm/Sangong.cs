/*
 * Provides Point, a pair of integer results, and Sangong, which fills it from sums over an integer
 * list; Zhuangxian returns the same Point type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Algorithm
{
    /// <summary>
    /// Result pair; its setters are internal, so it is filled only by code in this assembly.
    /// </summary>
    internal class Point
    {
        internal Point() { }
        public int This { get; internal set; }

        public int Another { get; internal set; }
    }

    /// <summary>
    /// Computes two three-card points from the first five numbers. Each point is a sum mod 10, from
    /// 0 to 9.
    /// </summary>
    internal class Sangong : IAlgorithm
    {
        internal Sangong() { }

        public TResult Execute<TSource, TResult>(TSource source)
        {
            if (typeof(TSource) != typeof(List<int>))
            {
                throw new Exception("TSource类型必须是List<int>型");
            }
            if (typeof(TResult) != typeof(Point))
            {
                throw new Exception("TResult类型必须是" + typeof(Point) + "型");
            }
            List<int> list = source as List<int>;
            int a = list.Take(3).Sum() % 10;
            // Skip(2).Take(3) covers indices 2 to 4, so index 2 counts in both sums; for example
            // [3,5,9,4,6] gives This = 17 % 10 = 7 and Another = 19 % 10 = 9.
            int b = list.Skip(2).Take(3).Sum() % 10;
            Point data = new Point()
            {
                This = a,
                Another = b
            };
            return (TResult)(object)data;
        }
    }
}
