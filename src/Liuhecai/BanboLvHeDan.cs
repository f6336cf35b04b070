/*
 * Settles a green digit-sum-odd half-wave bet by table membership. Once the draw passes both
 * checker calls, the number at index 6 wins if it appears in lvHedanNumbers and is not 49; 49
 * gives With and any other value gives Lose.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Lib.Response;
using Lottery.Lib;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai {
	internal sealed class BanboLvHeDan : WinFunctionLHCBase {
		override public String Id { get { return "60044"; } }
		override public String Name { get { return "半波：绿合单"; } }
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
				// Each entry's digits add up to an odd sum, for example 16 gives 7. 49 (sum 13) is
				// listed, but the != 49 test sends it to With instead.
				var lvHedanNumbers = new Int32[] { 5, 16, 21, 27, 32, 38, 43, 49 };
				if (gameResult[actualIndex] != 49 && lvHedanNumbers.Contains(gameResult[actualIndex])) {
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
