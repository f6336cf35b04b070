/*
 * Settles a blue-small half-wave bet. Once the checker accepts the draw, the number at index 6
 * wins when it is at most 24 and in lanDaNumbers; 49 is With and other values are Lose.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Lib;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai {
	internal sealed class BanboLanXiao : WinFunctionLHCBase {
		override public String Id { get { return "60041"; } }
		override public String Name { get { return "半波：蓝小"; } }
		override public String Tip { get { return "以号码的波色、大小为一个投注组合，当期特码开出符合投注组合，即视为中奖。"; } }
		override public String Example { get { return "以号码的波色、大小为一个投注组合，当期特码开出符合投注组合，即视为中奖。"; } }
		override public Result Execute(List<Int32> gameResult, String betContent = null, String position = null) {
			var result = new Result();
			try {
				var result2 = Checker.CheckGameResult(gameResult);
				if (result2.Code != Code.Success) { result.SetResult(result2); return result; }
				var result3 = Checker.CheckGameResultIsMustDiffrent(gameResult);
				if (result3.Code != Code.Success) { result.SetResult(result3); return result; }
				//复合中奖
				const Int32 actualIndex = 6;
				var lanDaNumbers = new Int32[] { 3, 4, 9, 10, 14, 15, 20, 25, 26, 31, 36, 37, 41, 42, 47, 48 };
				// The <= 24 test keeps the lower part of the table: 3, 4, 9, 10, 14, 15 and 20
				// win, while 25 and every larger entry lose.
				if (gameResult[actualIndex] != 49 && gameResult[actualIndex] <= 24 && lanDaNumbers.Any(s => s == gameResult[actualIndex])) {
					result.WinState = WinState.Win;
				} else if (gameResult[actualIndex] == 49) {
					// 49 would fail the first branch on size alone; here it becomes With rather
					// than Lose.
					result.WinState = WinState.With;
				} else {
					result.WinState = WinState.Lose;
				}
				result.SetCode(Code.Success);
			} catch (Exception ex) {
				result.SetCode(Code.FailServer);
				result.InnerMessage = ex.Message;
			}
			return result;
		}
	}
}
