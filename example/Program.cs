/*
 * Command-line example that either lists a lottery's win functions or settles one draw against one
 * bet and prints the outcome. The lottery code always comes first. With only that argument, the
 * win functions are printed sorted by Id. With a function Id and a draw, the result's code, win
 * state and message are printed.
 */
using System;
using System.Linq;
using Lottery.Award.LotteryExtend;

namespace Lottery.Award.Example
{
    /// <summary>
    /// 示例：dotnet run --project example -- 彩种编码 [玩法编码 开奖结果 [投注内容 [投注位置]]]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Accepts exactly one argument, or three to five. Zero or two arguments print the
            // usage line and exit with code 2.
            if (args.Length != 1 && args.Length < 3)
            {
                Console.WriteLine("usage: <lotteryCode> [<functionId> <draw e.g. 2,0,2,5,2> [<betContent> [<position>]]]");
                return 2;
            }

            ILottery lottery = AwardFactory.Lottery(args[0]);
            if (args.Length == 1)
            {
                foreach (var function in lottery.FunctionDictionary.Values.OrderBy(f => f.Id))
                {
                    Console.WriteLine(function.Id + "\t" + function.Name);
                }
                return 0;
            }

            // A draw such as 2,0,2,5,2 becomes [2,0,2,5,2]; any item that is not an integer makes
            // int.Parse throw.
            var draw = args[2].Split(',').Select(int.Parse).ToList();
            // ElementAtOrDefault passes null for a missing bet content or position, so three or
            // four arguments still settle.
            Result result = lottery.GetWinFunction(args[1]).Execute(draw, args.ElementAtOrDefault(3), args.ElementAtOrDefault(4));
            Console.WriteLine("Code: " + result.Code);
            Console.WriteLine("WinState: " + result.WinState);
            Console.WriteLine("InnerMessage: " + result.InnerMessage);
            return 0;
        }
    }
}
