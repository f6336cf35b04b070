using Xunit;

namespace Lottery.Award.Tests
{
    public class Kuaile8Tests
    {
        private const string Low = "1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20";
        private const string Middle = "41,42,43,44,45,46,47,48,49,50,51,52,53,54,55,56,57,58,59,60";
        private const string High = "61,62,63,64,65,66,67,68,69,70,71,72,73,74,75,76,77,78,79,80";

        [Theory]
        // 选一: the picked number is among the twenty.
        [InlineData("k8xuan1", Low, "5", WinState.Win)]
        [InlineData("k8xuan1", Middle, "5", WinState.Lose)]
        // 选三中2: exactly two of the three picks drawn; three drawn is 三中三.
        [InlineData("k8Xuan3Zhong2", Low, "1,2,30", WinState.Win)]
        [InlineData("k8Xuan3Zhong2", Low, "1,2,3", WinState.Lose)]
        // 上盘: most numbers from 1-40.
        [InlineData("80002", Low, null, WinState.Win)]
        [InlineData("80002", Middle, null, WinState.Lose)]
        // 总和大: a sum above 810.
        [InlineData("k8ZongheDa", High, null, WinState.Win)]
        [InlineData("k8ZongheDa", Low, null, WinState.Lose)]
        public void SettlesKuaile8Bets(string id, string draw, string betContent, WinState expected)
        {
            Bets.AssertSettles(expected, "HGKL8", id, draw, betContent);
        }

        [Fact]
        public void DrawOfNineteenNumbersIsRefused()
        {
            Bets.AssertRefused("开奖结果的长度不正确，必须【20】个", "HGKL8", "k8xuan1", "1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19", "5");
        }
    }
}
