using System.Collections.Generic;

namespace SteamPunk
{
    partial class Program
    {
        public Program()
        {

        }
        /// <summary>
        /// One log shared program-wide; lines only accumulate, never trimmed here.
        /// </summary>
        static List<string> ChatLog = new List<string>();
    }
}
