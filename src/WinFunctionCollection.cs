/*
 * Loads every IWinFunction through LoadFromAssembly.LoadAs on the first GetAll call and keeps the
 * dictionary in a static field. Later calls return that same instance, so every caller shares one
 * dictionary.
 */
using Lottery.Core.Lotteries;
using Lottery.Lib.Assembly;
using System.Collections.Generic;

namespace Lottery.Award.Calculation
{
    /// <summary>
    /// 中奖计算功能集合
    /// </summary>
    internal static class WinFunctionCollection
    {
        /// <summary>  /// 所有中奖功能项的集合  /// </summary>
        private static Dictionary<string, IWinFunction> _allFunctionDictionary = null;

        /// <summary>
        /// 获取所有的功能对象
        /// </summary>
        /// <returns>所有的功能对象</returns>
        public static Dictionary<string, IWinFunction> GetAll()
        {
            // The ?? runs the loader only while the cache is null. If the loader returned null,
            // the next call would try loading again.
            _allFunctionDictionary = _allFunctionDictionary ?? LoadFromAssembly.LoadAs<IWinFunction>();
            return _allFunctionDictionary;
        }
    }
}
