/*
 * Shared base for the Niu bets. GetNiuData finds each three-number group of the draw whose sum is
 * a multiple of ten and maps it to the ones digit of the sum of the numbers left out. When no
 * group qualifies, the dictionary is empty.
 */
using Lottery.Award.Calculation.Algorithm;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    internal abstract class NiuBase : WinFunctionShishicaiBase
    {
        #region 属性
        /// <summary>
        /// Defaults to 0 unless a subclass overrides it; Niu8 and Niu9 do.
        /// </summary>
        protected virtual int Tail { get; }
        #endregion

        protected Dictionary<List<int>, int> GetNiuData(List<int> gameResult)
        {
            // Keeps only the combinations with exactly three numbers.
            var fc = AlgorithmFactory.Instance().FullCombination.Execute<List<int>, List<List<int>>>(gameResult).Where(q => q.Count == 3).ToList();
            var total = gameResult.Sum();

            var result = new Dictionary<List<int>, int>();

            foreach (var item in fc)
            {
                var sum = item.Sum();
                if (sum % 10 == 0)
                {
                    // total - sum is the sum of the numbers outside the group: total 19 and group
                    // sum 10 give 9. Keys are List<int> instances, compared by reference.
                    result.Add(item, (total - sum) % 10);
                }
            }
            return result;
        }
    }
}
