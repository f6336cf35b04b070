/*
 * Fixed set of calculator group descriptors, each pairing a code with a display name. Both
 * constructors are private and the class creates twelve static readonly instances. Each group
 * class takes its Code and Name from the matching instance.
 * Lottery.GetAlgorithmGroup(IGroupProvider) passes the Code on as the lookup key.
 */
namespace Lottery.Award.Group
{
    public class GroupProvider : IGroupProvider
    {
        /// <summary>
        /// Kept private so that no empty descriptor can be created from outside the class.
        /// </summary>
        private GroupProvider()
        {

        }

        /// <summary>
        /// The private setter is used only by the two-argument constructor, so a descriptor's code
        /// does not change after it is created.
        /// </summary>
        public string Code { get; private set; }

        public string Name { get; private set; }

        private GroupProvider(string code, string name)
        {
            // The code repeats the field name, for example "Kuadu" for Kuadu. The name is the
            // Chinese display text that AlgorithmGroupBase.GetWinFunction puts into its error
            // message through the group class.
            this.Code = code;
            this.Name = name;
        }

        #region 信息

        /// <summary>
        /// 双面
        /// </summary>
        public static readonly IGroupProvider Shuangmian = new GroupProvider("Shuangmian", "双面");

        /// <summary>
        /// 数字盘
        /// </summary>
        public static readonly IGroupProvider Shuzipan = new GroupProvider("Shuzipan", "数字盘");

        /// <summary>
        /// 一字定位
        /// </summary>
        public static readonly IGroupProvider Yizidingwei = new GroupProvider("Yizidingwei", "一字定位");

        /// <summary>
        /// 二字定位
        /// </summary>
        public static readonly IGroupProvider Erzidingwei = new GroupProvider("Erzidingwei", "二字定位");

        /// <summary>
        /// 三字定位
        /// </summary>
        public static readonly IGroupProvider Sanzidingwei = new GroupProvider("Sanzidingwei", "三字定位");

        /// <summary>
        /// 一字组合
        /// </summary>
        public static readonly IGroupProvider Yizizuhe = new GroupProvider("Yizizuhe", "一字组合");

        /// <summary>
        /// 二字组合
        /// </summary>
        public static readonly IGroupProvider Erzizuhe = new GroupProvider("Erzizuhe", "二字组合");

        /// <summary>
        /// 二字和数
        /// </summary>
        public static readonly IGroupProvider Erziheshu = new GroupProvider("Erziheshu", "二字和数");

        /// <summary>
        /// 组选三
        /// </summary>
        public static readonly IGroupProvider Zuxuan3 = new GroupProvider("Zuxuan3", "组选三");

        /// <summary>
        /// 组选六
        /// </summary>
        public static readonly IGroupProvider Zuxuan6 = new GroupProvider("Zuxuan6", "组选六");

        /// <summary>
        /// 跨度
        /// </summary>
        public static readonly IGroupProvider Kuadu = new GroupProvider("Kuadu", "跨度");

        /// <summary>
        /// 龙虎
        /// </summary>
        public static readonly IGroupProvider Longhu = new GroupProvider("Longhu", "龙虎");

        #endregion

    }
}
