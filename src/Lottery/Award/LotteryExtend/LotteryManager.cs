/*
 * Extends the core LotteryManager with two static tables that wrap each entry of LotteryCollection
 * in an award Lottery, keyed by lottery code. AwardFactory reads the concurrent table.
 */
using Lottery.Award.Calculation;
using Lottery.Core.Lotteries;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Lottery.Award.LotteryExtend
{
    public class LotteryManager : Core.Lotteries.LotteryManager
    {
        private static Dictionary<string, ILottery> _lotteryDictionary;
        private static ConcurrentDictionary<string, ILottery> _lotteryConcurrentDictionary;

        #region 构造函数

        /// <summary>
        /// ctor
        /// </summary>
        protected LotteryManager()
        {
        }

        /// <summary>
        /// 彩种集合
        /// </summary>
        public static Dictionary<string, ILottery> LotteryDictionary
        {
            get
            {
                // The table is built once, and after that every read returns the same dictionary.
                // Add throws on a repeated code, so two core lotteries that share a code make this
                // getter fail.
                if (_lotteryDictionary != null) { return _lotteryDictionary; }

                Dictionary<string, ILottery> dictionary = new Dictionary<string, ILottery>();
                foreach (var lottery in LotteryCollection)
                {
                    dictionary.Add(lottery.Code, new Lottery(lottery));
                }
                LotteryManager._lotteryDictionary = dictionary;

                return _lotteryDictionary;
            }
        }

        /// <summary>
        /// 彩种集合
        /// </summary>
        public static ConcurrentDictionary<string, ILottery> LotteryConcurrentDictionary
        {
            get
            {
                // The table is rebuilt whenever it is null or empty. With an empty
                // LotteryCollection, every read builds it again.
                if (_lotteryConcurrentDictionary != null && _lotteryConcurrentDictionary.Count > 0) { return _lotteryConcurrentDictionary; }

                ConcurrentDictionary<string, ILottery> dictionary = new ConcurrentDictionary<string, ILottery>();
                foreach (var lottery in LotteryCollection)
                {
                    // TryAdd skips a repeated code, so the first lottery with that code is kept
                    // and later ones are dropped.
                    dictionary.TryAdd(lottery.Code, new Lottery(lottery));
                }
                LotteryManager._lotteryConcurrentDictionary = dictionary;

                return _lotteryConcurrentDictionary;
            }
        }

        #endregion
    }
}
