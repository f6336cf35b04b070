/*
 * Judges a green-odd half-wave bet. The number at index 6 wins when it is odd, not 49, and in
 * lvDaNumbers, with no size limit; 49 yields With and any other value yields Lose. Checker
 * failures are returned before this rule runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Lib;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai {
	internal sealed class BanboLvDan : WinFunctionLHCBase {
		override public String Id { get { return "60034"; } }
		override public String Name { get { return "半波：绿单"; } }
		override public String Tip { get { return "以特码的波色、单双为一个投注组合，当期特码开出符合投注组合，即视为中奖。"; } }
		override public String Example { get { return "以特码的波色、单双为一个投注组合，当期特码开出符合投注组合，即视为中奖。"; } }
		override public Result Execute(List<Int32> gameResult, String betContent = null, String position = null) {
			var result = new Result();
			try {
				var result2 = Checker.CheckGameResult(gameResult);
				if (result2.Code != Code.Success) { result.SetResult(result2); return result; }
				var result3 = Checker.CheckGameResultIsMustDiffrent(gameResult);
				if (result3.Code != Code.Success) { result.SetResult(result3); return result; }
				//复合中奖
				const Int32 actualIndex = 6;
				var lvDaNumbers = new Int32[] { 5, 6, 11, 16, 17, 21, 22, 27, 28, 32, 33, 38, 39, 43, 44, 49 };
				// The odd entries other than 49 are 5, 11, 17, 21, 27, 33, 39 and 43, so 11 wins
				// and 6 loses.
				if (gameResult[actualIndex] != 49 && (gameResult[actualIndex] % 2) != 0 && lvDaNumbers.Any(s => s == gameResult[actualIndex])) {
					result.WinState = WinState.Win;
				} else if (gameResult[actualIndex] == 49) {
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
