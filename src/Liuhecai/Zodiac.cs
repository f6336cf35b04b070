/*
 * Maps keys 0 to 11 to the numbers 1 to 49, placed by the sexagenary year of today's date. If the
 * liuhecaiDate app setting is non-empty, its date is used instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Lottery.Lib.Response;
using System.Configuration;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal class Zodiac
    {
        public static Dictionary<int, List<int>> ZodiacNumDictionary
        {
            get
            {
                // The table is rebuilt on every access, so a change of lunar year, or of the config
                // value, is picked up without a restart.
                return CreatePair();
            }
        }

        private static Dictionary<int, List<int>> CreatePair()
        {
            Dictionary<int, List<int>> dict = new Dictionary<int, List<int>>();
            ChineseLunisolarCalendar chineseDate = new ChineseLunisolarCalendar();
            string _date = ConfigurationManager.AppSettings["liuhecaiDate"];
            DateTime dt = DateTime.Now;
            if (_date != "" && _date != null)
                dt = DateTime.Parse(_date);
            // GetSexagenaryYear gives 1 to 60, so year falls in 0 to 11. A setting that
            // DateTime.Parse cannot read throws out of the getter.
            var year = chineseDate.GetSexagenaryYear(dt) % 12;
            for (int q = 0; q < 12; q++)
            {
                var ls = new List<int>();
                for (int x = 1; x <= 6; x++)
                {
                    // Each key collects the numbers with one remainder mod 12: four numbers, or
                    // five for the key that reaches 49. For example, with year 5, key 0 takes
                    // 12x−7, which gives 5, 17, 29 and 41.
                    var num = 12 * x - (12 - year + q);
                    if (num > 0 && num <= 49) ls.Add(num);
                }
                dict.Add(q, ls);
            }
            return dict;
        }
    }
}
