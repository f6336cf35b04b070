/*
 * Award-side wrapper around a core lottery that copies its code, name and type and resolves win
 * functions and calculator groups for it. Win functions are chosen by the exact runtime class of
 * the lottery's type object. They are cached in static tables that all instances share, keyed by
 * that class's name. GetWinFunction reads the concurrent table, while calculator groups come from
 * the global AlgorithmGroupCollection and are not filtered by lottery.
 */
using Lottery.Award.Calculation;
using Lottery.Award.Group;
using Lottery.Core.Lotteries;
using Lottery.Lib.Assembly;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.LotteryExtend
{
    internal class Lottery : ILottery
    {
        /// <summary>
        /// LotteryManager creates one of these for each core lottery. The three getter-only
        /// properties are assigned only here.
        /// </summary>
        internal Lottery(global::Lottery.Core.Lotteries.ILottery lottery)
        {
            this.Code = lottery.Code;
            this.Name = lottery.Name;
            this.Type = lottery.Type;
        }

        #region 属性

        /// <summary>
        /// 编码
        /// </summary>
        [PrimaryId]
        public string Code { get; }

        /// <summary>
        /// 名称
        /// </summary>
        [PrimaryName]
        public string Name { get; }

        /// <summary>
        /// 类型
        /// </summary>
        public ILotteryType Type { get; }

        #endregion

        #region ILotteryWinFunction

        /// <summary>
        /// Static caches that map a lottery type's class name to its win functions. The plain
        /// Dictionary serves FunctionDictionary. The ConcurrentDictionary serves the
        /// ConcurrentDictionary property and so GetWinFunction.
        /// </summary>
        private static Dictionary<string, Dictionary<string, IWinFunction>> _functionDictionary = new Dictionary<string, Dictionary<string, IWinFunction>>();
        private static ConcurrentDictionary<string, Dictionary<string, IWinFunction>> _functionConcurrentDictionary = new ConcurrentDictionary<string, Dictionary<string, IWinFunction>>();

        /// <summary>
        /// 函数集合
        /// </summary>
        public virtual Dictionary<string, IWinFunction> FunctionDictionary
        {
            get
            {
                // Type here is the ILotteryType property, so this gives that object's runtime
                // class. Lotteries whose type objects share a class therefore share one cache
                // entry.
                var type = Type.GetType();
                if (_functionDictionary.TryGetValue(type.ToString(), out Dictionary<string, IWinFunction> dictionary))
                {
                    return dictionary;
                }

                dictionary = WinFunctionCollection.GetAll().Where((KeyValuePair<string, IWinFunction> t) =>
                {
                    // Classes must be exactly equal, so a function whose LotteryType is an
                    // instance of a subclass is left out.
                    return t.Value.LotteryType.GetType() == type;
                }).ToDictionary(key => key.Key, value => value.Value);

                _functionDictionary.Add(type.ToString(), dictionary);

                return dictionary;
            }
        }

        /// <summary>
        /// 函数集合
        /// </summary>
        public virtual Dictionary<string, IWinFunction> ConcurrentDictionary
        {
            get
            {
                var type = Type.GetType();
                if (_functionConcurrentDictionary.TryGetValue(type.ToString(), out Dictionary<string, IWinFunction> dictionary))
                {
                    return dictionary;
                }

                dictionary = WinFunctionCollection.GetAll().Where((KeyValuePair<string, IWinFunction> t) =>
                {
                    return t.Value.LotteryType.GetType() == type;
                }).ToDictionary(key => key.Key, value => value.Value);

                // If the key already exists, TryAdd keeps the stored entry and returns false. This
                // call still returns the dictionary it just built.
                _functionConcurrentDictionary.TryAdd(type.ToString(), dictionary);

                return dictionary;
            }
        }

        /// <summary>
        /// 根据玩法编码查询指定玩法的计算器
        /// </summary>
        /// <param name="algorithmCode">玩法编码</param>
        /// <returns>计算器</returns>
        public virtual IWinFunction GetWinFunction(string algorithmCode)
        {
            // Scans the pairs for a matching key. A missing code leaves Value null and throws with
            // this lottery's name.
            IWinFunction winFunction = this.ConcurrentDictionary.SingleOrDefault((KeyValuePair<string, IWinFunction> t) => { return t.Key == algorithmCode; }).Value;
            if (winFunction == null) { throw new Exception($"此彩种【{this.Name}】不存在指定编码【{algorithmCode}】的计算器算法"); }

            return winFunction;
        }

        /// <summary>
        /// 根据分组编码查询计算器分组
        /// </summary>
        /// <param name="groupCode">计算器分组编码</param>
        /// <returns>计算器分组</returns>
        public IAlgorithmGroup GetAlgorithmGroup(string groupCode)
        {
            // Searches every loaded group, not only groups tied to this lottery. The lottery's
            // name appears only in the error text.
            IAlgorithmGroup group = AlgorithmGroupCollection.GetAll().SingleOrDefault((KeyValuePair<string, IAlgorithmGroup> t) => { return t.Key == groupCode; }).Value;
            if (group == null) { throw new Exception($"此彩种【{this.Name}】不存在指定编码【{groupCode}】的计算器分组"); }

            return group;
        }

        /// <summary>
        /// 根据分组查询计算器分组
        /// </summary>
        /// <param name="type">计算器分组</param>
        /// <returns>计算器分组</returns>
        public IAlgorithmGroup GetAlgorithmGroup(IGroupProvider type)
        {
            // Passes on the descriptor's Code, so GroupProvider.Kuadu looks up the key "Kuadu".
            return this.GetAlgorithmGroup(type.Code);
        }

        #endregion
    }
}
