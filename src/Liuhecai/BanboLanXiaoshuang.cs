/*
 * Settles a blue-small-even half-wave bet. After both checker calls pass, the number at index 6
 * wins only if it is even, at most 24, and in lanDaNumbers; 49 yields With and all other values
 * yield Lose.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Lib;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai {
	internal sealed class BanboLanXiaoshuang : WinFunctionLHCBase {
		override public String Id { get { return "6hcLanXiaoshuang"; } }
		override public String Name { get { return "半波：蓝小双"; } }
		override public String Tip { get { return "以特码的波色、单双及大小为一个投注组合，当期特码开出符合投注组合，即视为中奖"; } }
		override public String Example { get { return "以特码的波色、单双及大小为一个投注组合，当期特码开出符合投注组合，即视为中奖"; } }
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
				// The small even entries are 4, 10, 14 and 20. For example 20 wins, 9 fails on
				// parity and 26 fails on size.
				if (gameResult[actualIndex] != 49 && gameResult[actualIndex] <= 24 && (gameResult[actualIndex] % 2) == 0 && lanDaNumbers.Any(s => s == gameResult[actualIndex])) {
					result.WinState = WinState.Win;
				} else if (gameResult[actualIndex] == 49) {
					result.WinState = WinState.With;
				} else {
					result.WinState = WinState.Lose;
				}
				// Success follows WinState, so an exception in the checks above leaves FailServer
				// from the catch.
				result.SetCode(Code.Success);
			} catch (Exception ex) {
				result.SetCode(Code.FailServer);
				result.InnerMessage = ex.Message;
			}
			return result;
		}
	}
}
