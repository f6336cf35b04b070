/*
 * Calculator group whose code and name come from GroupProvider.Zuxuan3. It holds the win functions
 * that implement IZX3Group.
 */
using Lottery.Award.Calculation;
using Lottery.Award.Calculation.GroupInterface;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Group
{
    public class Zuxuan3 : AlgorithmGroupBase
    {
        #region 属性

        /// <summary>
        /// Static cache shared by all Zuxuan3 instances. It is null until the first
        /// FunctionDictionary read.
        /// </summary>
        private static Dictionary<string, IWinFunction> _functionDictionary;

        public override string Code
        {
            get { return GroupProvider.Zuxuan3.Code; }
        }

        public override string Name
        {
            get { return GroupProvider.Zuxuan3.Name; }
        }

        protected override Type FilterGroupType
        {
            get
            {
                return typeof(IZX3Group);
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// ctor
        /// </summary>
        public Zuxuan3()
        {
        }

        #endregion

        #region 函数

        /// <summary>
        /// 函数集合
        /// </summary>
        public override Dictionary<string, IWinFunction> FunctionDictionary
        {
            get
            {
                // The base filter runs only once. Every later read returns the stored dictionary,
                // so changes made to it by a caller persist for everyone.
                _functionDictionary = _functionDictionary ?? base.FunctionDictionary;

                return _functionDictionary;
            }
        }

        #endregion
    }
}
