/*
 * Settles a blue digit-sum-odd half-wave bet by plain table membership. The number at index 6 wins
 * when it appears in lanHeDanNumbers, 49 gives With, and every other value gives Lose. No parity
 * or size test is applied beyond the table itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Lib;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai {
	internal sealed class BanboLanHeDan : WinFunctionLHCBase {
		override public String Id { get { return "60046"; } }
		override public String Name { get { return "半波：蓝合单"; } }
		override public String Tip { get { return "提示：以特码的波色、个位和十位的和是单数，即视为中奖。"; } }
		override public String Example { get { return "以特码的波色、个位和十位的和是单数，即视为中奖。"; } }
		override public Result Execute(List<Int32> gameResult, String betContent = null, String position = null) {
			var result = new Result();
			try {
				var result2 = Checker.CheckGameResult(gameResult);
				if (result2.Code != Code.Success) { result.SetResult(result2); return result; }
				var result3 = Checker.CheckGameResultIsMustDiffrent(gameResult);
				if (result3.Code != Code.Success) { result.SetResult(result3); return result; }
				//复合中奖
				const Int32 actualIndex = 6;
				// Each entry's two digits add up to an odd sum, and Contains scans the whole
				// array, so entry order does not matter. For example 25 (2+5=7) wins and 26 loses.
				var lanHeDanNumbers = new Int32[] { 3, 9, 10, 14, 25, 41, 47, 36 };
				if (gameResult[actualIndex] != 49 && lanHeDanNumbers.Contains(gameResult[actualIndex])) {
					result.WinState = WinState.Win;					
				} else if (gameResult[actualIndex] == 49) {
					result.WinState = WinState.With;
				} else {
					result.WinState = WinState.Lose;
				}
				result.SetCode(Code.Success);
			} catch (Exception ex) {
				// Any exception, such as an index read on a list shorter than seven items, is
				// reported as FailServer, with its message kept in InnerMessage.
				result.SetCode(Code.FailServer);
				result.InnerMessage = ex.Message;
			}
			return result;
		}
	}
}
