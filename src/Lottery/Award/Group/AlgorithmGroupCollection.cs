/*
 * Loads every IAlgorithmGroup once through LoadFromAssembly and keeps them in a static dictionary.
 */
using Lottery.Lib.Assembly;
using System.Collections.Generic;

namespace Lottery.Award.Group
{
    internal static class AlgorithmGroupCollection
    {
        private static Dictionary<string, IAlgorithmGroup> _allAlgorithmGroupDictionary;

        /// <summary>
        /// 获取所有计算器分组集合
        /// </summary>
        public static Dictionary<string, IAlgorithmGroup> GetAll(params object[] args)
        {
            // args are used only on the first call. Later calls return the cached dictionary and
            // ignore them.
            _allAlgorithmGroupDictionary = _allAlgorithmGroupDictionary ?? LoadFromAssembly.LoadAs<IAlgorithmGroup>(args);

            return _allAlgorithmGroupDictionary;
        }
    }
}
