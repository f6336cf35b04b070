/*
 * Calculator group whose code and name come from GroupProvider.Sanzidingwei. It holds the win
 * functions that implement ISZDWGroup.
 */
using Lottery.Award.Calculation;
using Lottery.Award.Calculation.GroupInterface;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Group
{
    public class Sanzidingwei : AlgorithmGroupBase
    {
        #region 属性

        /// <summary>
        /// Static cache shared by every Sanzidingwei instance. It stays null until
        /// FunctionDictionary is first read.
        /// </summary>
        private static Dictionary<string, IWinFunction> _functionDictionary;

        public override string Code
        {
            get { return GroupProvider.Sanzidingwei.Code; }
        }

        public override string Name
        {
            get { return GroupProvider.Sanzidingwei.Name; }
        }

        protected override Type FilterGroupType
        {
            get
            {
                return typeof(ISZDWGroup);
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// ctor
        /// </summary>
        public Sanzidingwei()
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
                // The first read stores the set filtered by the base class. Later reads hand out
                // that same dictionary, so any change a caller makes to it is seen by all callers.
                _functionDictionary = _functionDictionary ?? base.FunctionDictionary;

                return _functionDictionary;
            }
        }

        #endregion
    }
}
