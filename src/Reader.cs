using System;
using System.Diagnostics;
using System.Threading;

namespace SteamPunk
{
    /// <summary>
    /// Reads a line from the console key by key on the caller's thread, so the caller can give up
    /// after a delay. Keys typed after it gave up stay in the input buffer.
    /// </summary>
    class Reader
    {
        public static string ReadLine(int TimeOut)
        {
            string Line = "";
            Stopwatch Clock = Stopwatch.StartNew();
            while (Clock.ElapsedMilliseconds < TimeOut)
            {
                if (Console.KeyAvailable == false)
                {
                    Thread.Sleep(10);
                    continue;
                }
                ConsoleKeyInfo Key = Console.ReadKey(true);
                if (Key.Key == ConsoleKey.Enter)
                {
                    Console.WriteLine("");
                    return Line;
                }
                if (Key.Key == ConsoleKey.Backspace)
                {
                    if (Line.Length > 0)
                    {
                        Line = Line.Substring(0, Line.Length - 1);
                        Console.Write("\b \b");
                    }
                }
                else if (Key.KeyChar != '\0')
                {
                    Line = Line + Key.KeyChar;
                    Console.Write(Key.KeyChar);
                }
            }
            throw new TimeoutException();
        }
    }
}
