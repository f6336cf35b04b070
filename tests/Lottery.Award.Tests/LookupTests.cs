/*
 * Checks how lotteries, win functions and algorithm groups are looked up by code or id, and which
 * draws, bet contents and bet positions are refused, with what messages. Lookups start from
 * AwardFactory.Lottery and go down to a lottery's or a group's functions. Rule cases pass a single
 * faulty input to Bets.AssertRefused and expect its exact message. Unknown codes and ids throw a
 * plain Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Award.Group;
using Xunit;

namespace Lottery.Award.Tests
{
    public class LookupTests
    {
        [Fact]
        public void LotteryResolvesByCode()
        {
            var lottery = AwardFactory.Lottery("CQSSC");

            Assert.Equal("CQSSC", lottery.Code);
            Assert.Equal("重庆时时彩", lottery.Name);
            Assert.IsType<Lottery.Core.Lotteries.Types.Shishicai>(lottery.Type);

            // Assert.Throws needs the exact type, so an unknown code must raise a plain Exception
            // and not a subclass.
            var ex = Assert.Throws<Exception>(() => AwardFactory.Lottery("NOPE"));
            Assert.Equal("不存在指定编码【NOPE】的彩种", ex.Message);
        }

        [Fact]
        public void LotteryHoldsTheWinFunctionsOfItsFamily()
        {
            var lottery = AwardFactory.Lottery("CQSSC");

            // Every function a lottery holds has its family's type, so the PK10 id below is absent
            // and GetWinFunction throws for it.
            Assert.All(lottery.FunctionDictionary.Values, f => Assert.IsType<Lottery.Core.Lotteries.Types.Shishicai>(f.LotteryType));
            Assert.DoesNotContain("PK10GuangjunLong", lottery.FunctionDictionary.Keys);
            Assert.Equal("10003", lottery.GetWinFunction("10003").Id);
            Assert.Throws<Exception>(() => lottery.GetWinFunction("PK10GuangjunLong"));
        }

        /// <summary>
        /// Yields one case per public static field of GroupProvider, each named by its provider's
        /// Code.
        /// </summary>
        public static IEnumerable<object[]> Providers => typeof(GroupProvider).GetFields()
            .Select(f => new object[] { ((IGroupProvider)f.GetValue(null)).Code });

        [Theory]
        [MemberData(nameof(Providers))]
        public void EveryGroupProviderHasItsGroup(string code)
        {
            // This finds the field by the Code, so it works only while each field is named exactly
            // as its provider's Code.
            var provider = (IGroupProvider)typeof(GroupProvider).GetField(code).GetValue(null);

            Assert.Equal(code, AwardFactory.Lottery("CQSSC").GetAlgorithmGroup(provider).Code);
        }

        [Fact]
        public void GroupHoldsOnlyTheFunctionsWithItsMarker()
        {
            var group = AwardFactory.Lottery("CQSSC").GetAlgorithmGroup(GroupProvider.Shuangmian);

            // 10003 is found both here and in Yizidingwei, so one function can sit in several
            // groups. 10028 lacks the ISMGroup marker and is refused.
            Assert.All(group.FunctionDictionary.Values, f => Assert.IsAssignableFrom<ISMGroup>(f));
            Assert.Equal("10003", group.GetWinFunction("10003").Id);
            Assert.Equal("10003", AwardFactory.Lottery("CQSSC").GetAlgorithmGroup(GroupProvider.Yizidingwei).GetWinFunction("10003").Id);
            Assert.Throws<Exception>(() => group.GetWinFunction("10028"));
        }

        [Theory]
        [InlineData("CQSSC", "10014", "0,2,3,5", "开奖结果的长度不正确，必须【5】个")]
        [InlineData("CQSSC", "10014", "0,2,3,5,10", "开奖结果值范围越界：【10】")]
        [InlineData("GDSYX5", "50004", "3,3,9,7,6", "开奖结果值各项不能重复")]
        public void DrawRules(string lotteryCode, string id, string draw, string message)
        {
            // The bet content "0,2" and position "0,1" are valid, so the refusal comes from the
            // draw alone.
            Bets.AssertRefused(message, lotteryCode, id, draw, "0,2", "0,1");
        }

        [Theory]
        [InlineData("", "投注内容不能为空")]
        [InlineData("0,a", "投注内容格式错误【a】")]
        [InlineData("0", "投注内容必须【2】项")]
        [InlineData("0,10", "投注内容范围越界：【10】")]
        public void BetContentRules(string betContent, string message)
        {
            // The draw and position "0,1" are valid, so only the bet content can fail. 10014 takes
            // two digits from 0 to 9.
            Bets.AssertRefused(message, "CQSSC", "10014", "0,2,3,5,2", betContent, "0,1");
        }

        [Theory]
        [InlineData("JSK3", "40004", "1,1,1", "1,1,2", "投注内容各项的值必须相同")]
        [InlineData("GDSYX5", "11RenxuanErzhonger", "8,4,11,5,3", "4,4", "投注内容各项的值不能重复")]
        public void BetItemRules(string lotteryCode, string id, string draw, string betContent, string message)
        {
            Bets.AssertRefused(message, lotteryCode, id, draw, betContent);
        }

        [Theory]
        [InlineData("0,5", "投注位置索引越界【5】")]
        [InlineData("1,1", "投注位置索引重复【1】")]
        [InlineData("0", "投注位置必须【2】个")]
        public void PositionRules(string position, string message)
        {
            // A position indexes one of the five draw digits, 0 to 4, so 5 is out of range.
            Bets.AssertRefused(message, "CQSSC", "10014", "0,2,3,5,2", "0,2", position);
        }
    }
}
