/*
 * Lets derived win functions read Zodiac's table, which is rebuilt on every read.
 */
using System.Collections.Generic;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    public abstract class ZodiacBase : WinFunctionLHCBase
    {
        public Dictionary<int, List<int>> ZodiacNumDictionary
        {
            get
            {
                return Zodiac.ZodiacNumDictionary;
            }
        }
    }
}
