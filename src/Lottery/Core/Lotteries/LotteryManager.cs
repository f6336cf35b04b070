using Lottery.Core.Lotteries.Types;
using System.Collections.Generic;

namespace Lottery.Core.Lotteries
{
    /// <summary>
    /// 彩种管理：每个彩种标记接口（如ICQSSCFunction）对应一个彩种，编码为接口名去掉开头的I和结尾的Function
    /// </summary>
    public class LotteryManager
    {
        /// <summary>
        /// ctor
        /// </summary>
        protected LotteryManager()
        {
        }

        /// <summary>
        /// 彩种集合
        /// </summary>
        public static IEnumerable<ILottery> LotteryCollection { get; } = new List<ILottery>
        {
            new LotteryInfo("XXLFFC", "XXLFFC", new Shishicai()),
            new LotteryInfo("YNFFC", "YNFFC", new Shishicai()),
            new LotteryInfo("XHG1D5FC", "XHG1D5FC", new Shishicai()),
            new LotteryInfo("FL1D5FC", "FL1D5FC", new Shishicai()),
            new LotteryInfo("BLS1D5FC", "BLS1D5FC", new Shishicai()),
            new LotteryInfo("JLP1D5FC", "JLP1D5FC", new Shishicai()),
            new LotteryInfo("CQSSC", "重庆时时彩", new Shishicai()),
            new LotteryInfo("SDFFC", "SDFFC", new Shishicai()),
            new LotteryInfo("XJSSC", "新疆时时彩", new Shishicai()),
            new LotteryInfo("TJSSC", "天津时时彩", new Shishicai()),
            new LotteryInfo("HYWFC", "HYWFC", new Shishicai()),
            new LotteryInfo("HYSFC", "HYSFC", new Shishicai()),
            new LotteryInfo("HYFFC", "HYFFC", new Shishicai()),
            new LotteryInfo("HLJSSC", "黑龙江时时彩", new Shishicai()),
            new LotteryInfo("HG1D5FC", "韩国1.5分彩", new Shishicai()),
            new LotteryInfo("TW5FC", "台湾5分彩", new Shishicai()),
            new LotteryInfo("JND3D5F", "加拿大3.5分彩", new Shishicai()),
            new LotteryInfo("JND5F", "加拿大5分彩", new Shishicai()),
            new LotteryInfo("XJP2FC", "新加坡2分彩", new Shishicai()),
            new LotteryInfo("TB1D5FC", "TB1D5FC", new Shishicai()),
            new LotteryInfo("TM1D5FC", "TM1D5FC", new Shishicai()),
            new LotteryInfo("TXFFC", "腾讯分分彩", new Shishicai()),
            new LotteryInfo("QQFFC", "QQ分分彩", new Shishicai()),
            new LotteryInfo("HC1D5FC", "HC1D5FC", new Shishicai()),
            new LotteryInfo("BJSSC", "北京时时彩", new Shishicai()),
            new LotteryInfo("CQFFC", "重庆分分彩", new Shishicai()),
            new LotteryInfo("FC3D", "福彩3D", new SanD()),
            new LotteryInfo("HY3D", "HY3D", new SanD()),
            new LotteryInfo("SHSSL", "上海时时乐", new SanD()),
            new LotteryInfo("PLS", "排列三", new SanD()),
            new LotteryInfo("XGLHC", "香港六合彩", new Liuhecai()),
            new LotteryInfo("HGKL8", "韩国快乐8", new Kuaile8()),
            new LotteryInfo("GDKLSF", "广东快乐十分", new Kuaileshifen()),
            new LotteryInfo("TJKLSF", "天津快乐十分", new Kuaileshifen()),
            new LotteryInfo("HNKLSF", "HNKLSF", new Kuaileshifen()),
            new LotteryInfo("CQKLSF", "重庆快乐十分", new Kuaileshifen()),
            new LotteryInfo("JSK3", "江苏快3", new Kuaisan()),
            new LotteryInfo("GXK3", "广西快3", new Kuaisan()),
            new LotteryInfo("JLK3", "吉林快3", new Kuaisan()),
            new LotteryInfo("AHK3", "安徽快3", new Kuaisan()),
            new LotteryInfo("HBK3", "HBK3", new Kuaisan()),
            new LotteryInfo("PCDD", "PC蛋蛋", new PCDD()),
            new LotteryInfo("BJPK10", "北京PK10", new PK10()),
            new LotteryInfo("WNSFT", "WNSFT", new PK10()),
            new LotteryInfo("XYFJ", "XYFJ", new PK10()),
            new LotteryInfo("SYYDJ", "十一运夺金", new ShiyiXuan5()),
            new LotteryInfo("GDSYX5", "广东11选5", new ShiyiXuan5()),
            new LotteryInfo("JXSYX5", "江西11选5", new ShiyiXuan5()),
            new LotteryInfo("DJSYX5", "DJSYX5", new ShiyiXuan5()),
            new LotteryInfo("HYSYX5", "HYSYX5", new ShiyiXuan5()),
            new LotteryInfo("HBSYX5", "HBSYX5", new ShiyiXuan5()),
            new LotteryInfo("SHSYX5", "上海11选5", new ShiyiXuan5()),
            new LotteryInfo("AHSYX5", "安徽11选5", new ShiyiXuan5()),
            new LotteryInfo("ZJSYX5", "浙江11选5", new ShiyiXuan5()),
            new LotteryInfo("JSSYX5", "江苏11选5", new ShiyiXuan5()),
            new LotteryInfo("HNSYX5", "HNSYX5", new ShiyiXuan5()),
        };
    }
}
