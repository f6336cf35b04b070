using System.Configuration;
using Xunit;

namespace Lottery.Award.Tests
{
    public class LiuhecaiTests
    {
        [Theory]
        // 特码单码: the seventh number, 13, is the special number.
        [InlineData("6hcTemaWeizhi", "1,2,3,4,5,6,13", "13", null, WinState.Win)]
        [InlineData("6hcTemaWeizhi", "1,2,3,4,5,13,6", "13", null, WinState.Lose)]
        // 半波：蓝大: 25 is blue and big, 3 is blue and small, 49 is a tie.
        [InlineData("60040", "1,2,5,6,7,8,25", null, null, WinState.Win)]
        [InlineData("60040", "1,2,5,6,7,8,3", null, null, WinState.Lose)]
        [InlineData("60040", "1,2,5,6,7,8,49", null, null, WinState.With)]
        // 两面 大 and 小 at the chosen position: 30 is big, 10 small, 49 a tie for both.
        [InlineData("60003", "30,2,3,4,5,6,7", null, "0", WinState.Win)]
        [InlineData("60003", "10,2,3,4,5,6,7", null, "0", WinState.Lose)]
        [InlineData("60003", "49,2,3,4,5,6,7", null, "0", WinState.With)]
        [InlineData("60004", "49,2,3,4,5,6,7", null, "0", WinState.With)]
        // 和数 大/小/单/双: a drawn 49 is a tie for all four.
        [InlineData("60009", "1,2,49,4,5,6,7", null, "2", WinState.With)]
        [InlineData("60010", "1,2,49,4,5,6,7", null, "2", WinState.With)]
        [InlineData("60011", "1,2,49,4,5,6,7", null, "2", WinState.With)]
        [InlineData("60012", "1,2,49,4,5,6,7", null, "2", WinState.With)]
        // 连码：二全中: both picks must be regular numbers, not the special number.
        [InlineData("60026", "6,7,8,9,10,11,12", "6,7", null, WinState.Win)]
        [InlineData("60026", "6,8,9,10,11,12,7", "6,7", null, WinState.Lose)]
        // 连码：三中二 also wins on three regular hits, and 四中一 on two.
        [InlineData("60025", "6,7,8,9,10,11,12", "6,7,8", null, WinState.Win)]
        [InlineData("60029", "6,7,10,11,12,13,14", "6,7,8,9", null, WinState.Win)]
        // 特码：生肖 鼠 (0) in the pinned year 2020 holds 1, 13, 25, 37 and 49.
        [InlineData("60050", "2,3,4,5,6,8,13", "0", null, WinState.Win)]
        [InlineData("60050", "2,3,4,5,6,8,14", "0", null, WinState.Lose)]
        public void SettlesLiuhecaiBets(string id, string draw, string betContent, string position, WinState expected)
        {
            Bets.AssertSettles(expected, "XGLHC", id, draw, betContent, position);
        }

        [Fact]
        public void ZodiacBetsFollowAChangeOfLunarYear()
        {
            Bets.AssertSettles(WinState.Lose, "XGLHC", "60050", "2,3,4,5,6,8,14", "0");
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var date = config.AppSettings.Settings["liuhecaiDate"];
            var pinned = date.Value;
            try
            {
                // 2021 is a year of the ox, so 鼠 moves on to 2, 14, 26 and 38.
                date.Value = "2021-06-01";
                config.Save();
                ConfigurationManager.RefreshSection("appSettings");
                Bets.AssertSettles(WinState.Win, "XGLHC", "60050", "2,3,4,5,6,8,14", "0");
            }
            finally
            {
                date.Value = pinned;
                config.Save();
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        [Fact]
        public void RepeatedNumberInDrawIsRefused()
        {
            Bets.AssertRefused("开奖结果值各项不能重复", "XGLHC", "6hcTemaWeizhi", "1,2,3,4,5,6,6", "6");
        }
    }
}
