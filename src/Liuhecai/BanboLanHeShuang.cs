/*
 * Settles a blue digit-sum-even half-wave bet. After the checker passes the draw, the number at
 * index 6 wins only if it is in lanHeShuangNumbers; 49 is With and everything else is Lose.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Lib;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai {
	internal sealed class BanboLanHeShuang : WinFunctionLHCBase {
		override public String Id { get { return "60047"; } }
		override public String Name { get { return "半波：蓝合双"; } }
		override public String Tip { get { return "提示：以特码的波色、个位和十位的和是双数，即视为中奖。"; } }
		override public String Example { get { return "以特码的波色、个位和十位的和是双数，即视为中奖。"; } }
		override public Result Execute(List<Int32> gameResult, String betContent = null, String position = null) {
			var result = new Result();
			try {
				var result2 = Checker.CheckGameResult(gameResult);
				if (result2.Code != Code.Success) { result.SetResult(result2); return result; }
				var result3 = Checker.CheckGameResultIsMustDiffrent(gameResult);
				if (result3.Code != Code.Success) { result.SetResult(result3); return result; }
				//复合中奖
				const Int32 actualIndex = 6;
				// Each entry's digits add up to an even sum. For example 37 gives 3+7=10, so 37
				// wins, while 36 (sum 9) is absent and loses.
				var lanHeShuangNumbers = new Int32[] { 4, 15, 20, 26, 31, 37, 42, 48 };
				if (gameResult[actualIndex] != 49 && lanHeShuangNumbers.Contains(gameResult[actualIndex])) {
					result.WinState = WinState.Win;
				} else if (gameResult[actualIndex] == 49) {
					result.WinState = WinState.With;
				} else {
					result.WinState = WinState.Lose;
				}
				// Success is set after WinState, so an exception during the checks leaves the
				// catch's FailServer as the outcome.
				result.SetCode(Code.Success);
			} catch (Exception ex) {
				result.SetCode(Code.FailServer);
				result.InnerMessage = ex.Message;
			}
			return result;
		}
	}
}
