/*
 * Gives Program a public parameterless constructor that does nothing.
 */
using System.Collections.Generic;

namespace SteamPunk
{
    partial class Program
    {
        public Program()
        {

        }
    }
}
