using System;
using System.Threading;

namespace SteamPunk
{
    /// <summary>
    /// Reads a line from the console on a background thread, so the caller can give up after a
    /// delay. A line still being read when ReadLine gave up is handed to nobody.
    /// </summary>
    class Reader
    {
        private static Thread InputThread;
        private static AutoResetEvent GetInput = new AutoResetEvent(false);
        private static AutoResetEvent GotInput = new AutoResetEvent(false);
        private static string Input;

        static Reader()
        {
            InputThread = new Thread(ReaderLoop);
            InputThread.IsBackground = true;
            InputThread.Start();
        }

        private static void ReaderLoop()
        {
            while (true)
            {
                GetInput.WaitOne();
                Input = Console.ReadLine();
                GotInput.Set();
            }
        }

        public static string ReadLine(int TimeOut)
        {
            GetInput.Set();
            if (GotInput.WaitOne(TimeOut))
            {
                return Input;
            }
            throw new TimeoutException();
        }
    }
}
