/*
 * Base class for calculator groups. Each subclass supplies a code, a name and a marker type. The
 * base keeps those functions from the global win-function collection whose class is assignable to
 * that marker. GetWinFunction looks up an algorithm code inside that filtered set and throws when
 * the code is absent.
 */
using Lottery.Award.Calculation;
using Lottery.Lib.Assembly;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Group
{
    public abstract class AlgorithmGroupBase : IAlgorithmGroup
    {
        #region 属性

        /// <summary>
        /// 编码
        /// </summary>
        [PrimaryId]
        public abstract string Code { get; }

        /// <summary>
        /// 名称
        /// </summary>
        [PrimaryName]
        public abstract string Name { get; }

        /// <summary>
        /// 过滤接口类型
        /// </summary>
        protected abstract Type FilterGroupType { get; }

        #endregion

        #region 构造函数

        /// <summary>
        /// ctor
        /// </summary>
        protected AlgorithmGroupBase()
        {
        }

        #endregion

        #region IWinFunction

        /// <summary>
        /// 函数集合
        /// </summary>
        public virtual Dictionary<string, IWinFunction> FunctionDictionary
        {
            get
            {
                return WinFunctionCollection.GetAll()
                    .Where((KeyValuePair<string, IWinFunction> t) =>
                    {
                        // The check uses the function's runtime class, so a class that implements
                        // the marker directly or through a base type joins the group. Each call
                        // builds a new dictionary.
                        return this.FilterGroupType.IsAssignableFrom(t.Value.GetType());
                    })
                    .ToDictionary(key => key.Key, value => value.Value);
            }
        }

        /// <summary>
        /// 根据玩法编码查询指定玩法的计算器
        /// </summary>
        /// <param name="algorithmCode">玩法编码</param>
        /// <returns>计算器</returns>
        public virtual IWinFunction GetWinFunction(string algorithmCode)
        {
            // A missing key yields a default pair whose Value is null, which leads to the
            // exception naming this group.
            IWinFunction winFunction = this.FunctionDictionary.SingleOrDefault((KeyValuePair<string, IWinFunction> t) => { return t.Key == algorithmCode; }).Value;
            if (winFunction == null) { throw new Exception($"此分组【{this.Name}】不存在指定编码【{algorithmCode}】的算法"); }

            return winFunction;
        }

        #endregion

    }
}
