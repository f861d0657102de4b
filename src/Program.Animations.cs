/*
 * Produces the program's animated console output by writing fixed text and blocking the calling
 * thread with Thread.Sleep between writes. PointLoading cycles a dot indicator after a label the
 * caller has already written on the current line. Typing builds on it to show one of Logan's lines
 * and append it to the shared ChatLog. Points and StartHacking play scripted sequences with
 * hard-coded delays, StartHacking pausing only when its flag is set and ending on a password
 * prompt. Denied and Granted print fixed block-letter banners, and nothing in this file reads
 * input or returns a value.
 */
using System;
using System.Collections.Generic;

namespace SteamPunk
{
    partial class Program
    {
        /// <summary>
        /// Holds every line shown by Typing or read by Read with a name, in the order it was shown.
        /// It is static, so it is shared by the whole Program class and grows for the life of the
        /// process, because nothing removes entries.
        /// </summary>
        static List<string> ChatLog = new List<string>();
        /// <summary>
        /// Animates one, two and three dots in turn after Message on the current line for about
        /// Timer milliseconds, then puts the cursor back just after Message. It does not write
        /// Message first, so the caller must already have written it at column 0 of this line, as
        /// Typing does. Message.Length + 1 must be less than Console.BufferWidth, or
        /// SetCursorPosition throws ArgumentOutOfRangeException.
        /// </summary>
        public static void PointLoading(string Message,int Timer)
        {
            // Phase of the dot cycle: 0 draws one dot, 1 draws two, 2 draws three and then wraps
            // back to 0.
            int j = 0;
            // The bound is inclusive and each pass sleeps 350 ms, so the loop runs Timer / 350 + 1
            // times when Timer is zero or more. Example: Timer = 1000 gives i = 0, 350, 700, which
            // is three frames (".", "..", "...") and about 1050 ms. Timer = 0 still shows one dot
            // for 350 ms, and a negative Timer skips the animation entirely.
            for (int i = 0; i <= Timer; i += 350)
            {
                if(j == 0)
                {
                    // Column Message.Length + 1 leaves one blank cell between the label and the
                    // dots. Each frame moves the cursor back here before writing, so frames
                    // overwrite one another instead of piling up along the line.
                    Console.SetCursorPosition(Message.Length + 1, Console.CursorTop);
                    // The trailing spaces erase the second and third dots left by the previous
                    // "..." frame, so only one dot stays visible.
                    Console.Write(".   ");
                    j++;
                }
                else if(j == 1)
                {
                    Console.SetCursorPosition(Message.Length + 1, Console.CursorTop);
                    // One trailing space is enough here, because the cell it covers can only hold
                    // the third dot from an earlier "..." frame.
                    Console.Write(".. ");
                    j++;
                }
                else if (j == 2)
                {
                    Console.SetCursorPosition(Message.Length + 1, Console.CursorTop);
                    Console.Write("...");
                    // Resetting to 0 makes the next pass start the cycle again with a single dot,
                    // so long timers loop ".", "..", "..." repeatedly.
                    j = 0;
                }
                // The sleep length matches the loop step of 350, which keeps the total wait close
                // to Timer rounded up to the next multiple of 350.
                System.Threading.Thread.Sleep(350);
            }
            // Writing Message again from column 0 leaves the cursor directly after the label. The
            // last dot frame is still on screen, so whatever the caller writes next starts over
            // the gap and the dots.
            Console.SetCursorPosition(0,Console.CursorTop);
            Console.Write(Message);

        }

        /// <summary>
        /// Shows one line of dialogue for Logan: the label, a dot animation lasting roughly Timer
        /// milliseconds, then the message on the same line. It records the line in ChatLog and
        /// pauses briefly. The call blocks for about 350 × (Timer / 350 + 1) + 500 ms, so Timer =
        /// 1000 holds the thread for about 1550 ms.
        /// </summary>
        public static void Typing(string LoganMessage,int Timer)
        {
            // This label is passed to PointLoading as Message, so its length sets the column where
            // the dots are drawn.
            string LoganText = "Logan :";
            // The label must be on screen before PointLoading runs, because that method only draws
            // dots after it and rewrites it at the end.
            Console.Write(LoganText);
            PointLoading(LoganText, Timer);
            // The leading space lands on the blank cell after the label, and the message text then
            // covers the dot area that PointLoading left behind.
            Console.WriteLine(" " + LoganMessage);
            // The stored text matches what appears on screen, "Logan :" plus a space plus the
            // message, so the log reads the same as the console.
            ChatLog.Add("Logan : " + LoganMessage);
            // A fixed half-second gap after every line, so consecutive Typing calls never follow
            // each other instantly.
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Plays a fixed, purely visual checking sequence of dots between two status lines passed
        /// to WriteInConsole. It takes no input and changes no state, ChatLog included. The
        /// explicit sleeps add up to about 17.9 seconds, plus whatever time WriteInConsole itself
        /// takes.
        /// </summary>
        public static void Points()
        {
            // Passed through WriteInConsole rather than Console.Write, like the other
            // multi-character lines in this method.
            WriteInConsole("Vérification des points");
            System.Threading.Thread.Sleep(1000);
            // Write rather than WriteLine, so these three dots stay on the same line as the
            // message written before them.
            Console.Write(".");
            System.Threading.Thread.Sleep(1500);
            Console.Write(".");
            System.Threading.Thread.Sleep(1000);
            // WriteLine ends the line after the third dot, so the scattered dots that follow start
            // on a new line.
            Console.WriteLine(".");
            System.Threading.Thread.Sleep(1300);
            // The uneven spacing and delays are fixed values. Nothing computes them, so editing them
            // changes only how the sequence looks.
            Console.Write(" .");
            System.Threading.Thread.Sleep(1000);
            Console.Write("   .");
            System.Threading.Thread.Sleep(1100);
            Console.Write(" .");
            System.Threading.Thread.Sleep(900);
            Console.Write(" .");
            System.Threading.Thread.Sleep(500);
            Console.Write(".");
            System.Threading.Thread.Sleep(800);
            Console.Write(".");
            System.Threading.Thread.Sleep(350);
            Console.Write("   .");
            System.Threading.Thread.Sleep(750);
            Console.Write(" .");
            System.Threading.Thread.Sleep(100);
            Console.Write(".");
            System.Threading.Thread.Sleep(100);
            Console.Write(".");
            System.Threading.Thread.Sleep(1000);
            // The newline sits inside the string given to WriteInConsole, so this call is the one
            // that ends the current line of scattered dots.
            WriteInConsole(" . . .. .  . ...     ..  . .\n");
            System.Threading.Thread.Sleep(500);
            // One call prints three lines at once, since the string has newlines after each row of
            // dots.
            WriteInConsole(" .   .   ..    . ..  ..  ... .   . .     ... . . .. ...  .. . ..\n .     . ...  .  ...  .  .. .  . ... ..  ..  . . ..  . .\n  ..  .   ..      ..      .. . .\n");
            System.Threading.Thread.Sleep(1500);
            WriteInConsole(" .    .. .. .... .. ...  ..  ..  .. .  . ...  .  .. .. . ..  . . ..  . .\n");
            // Adds a blank line between the last row of dots and the closing message.
            Console.WriteLine("");
            // Two sleeps in a row give a 2.5 second pause before the closing message is shown.
            System.Threading.Thread.Sleep(1000);
            System.Threading.Thread.Sleep(1500);
            WriteInConsole("Vérification terminée");
            // The final two-second pause keeps the closing message on screen before control goes
            // back to the caller.
            System.Threading.Thread.Sleep(2000);
        }

        

        /// <summary>
        /// Prints a two-part block-letter banner, then a long run of kernel-style boot log lines,
        /// and ends on a "Password : " prompt. When firstTime is true, each printed line is
        /// followed by a short sleep, and a few longer pauses are added. When it is false, the same
        /// text appears with no delay, which suits calls after the first. The total delay when
        /// firstTime is true is about 3.4 seconds: 14 banner pauses of 10 ms, 1500 ms after the
        /// banner, 68 log pauses of 10 ms, then 1000 ms and 100 ms.
        /// </summary>
        public static void StartHacking(bool firstTime)
        {
            // First of seven rows forming the upper banner word. Every row is followed by the same
            // firstTime-gated 10 ms pause, so rows appear one by one on the first call.
            Console.WriteLine(" ######  ######## ########    ###    ##     ##");
            // Every pause in this method is gated by the same flag, so changing the timing for one
            // case does not affect the other.
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("##    ##    ##    ##         ## ##   ###   ###");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("##          ##    ##        ##   ##  #### ####");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }

            Console.WriteLine(" ######     ##    ######   ##     ## ## ### ##");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("      ##    ##    ##       ######### ##     ##");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("##    ##    ##    ##       ##     ## ##     ##");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine(" ######     ##    ######## ##     ## ##     ##");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            // The blank line between the two banner words has no pause after it.
            Console.WriteLine("");
            // First of seven rows forming the lower banner word, each paced the same way as the
            // upper rows.
            Console.WriteLine("##     ##    ###     ######  ##     ## #### ##    ## ########");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("###   ###   ## ##   ##    ## ##     ##  ##  ###   ## ##      ");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("#### ####  ##   ##  ##       ##     ##  ##  ####  ## ##      ");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("## ### ## ##     ## ##       #########  ##  ## ## ## ######  ");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("##     ## ######### ##       ##     ##  ##  ##  #### ##      ");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("##     ## ##     ## ##    ## ##     ##  ##  ##   ### ##      ");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("##     ## ##     ##  ######  ##     ## #### ##    ## ########");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("");
            // Longer pause after the banner before the log starts scrolling, again only when
            // firstTime is true.
            if (firstTime)
            {
                System.Threading.Thread.Sleep(1500);
            }

            // Start of the boot log. Each line is fixed text printed as is; none of the values in
            // these strings are read or used anywhere in this method.
            Console.WriteLine("CPU0 microcode updated early to revision 0x1b, date = 2049-01-20"); 
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("Initializing cgroup subsys cpuhack");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("Initializing cgroup subsys cpu");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("Initializing cgroup subsys cpudestroy");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("Command line: BOOT_HACK=/vmlinuz-3.19.0-21-generic.efi.signed root=UUID=14ac372e-6980-4fe8-b247-fae92d54b0c5 ro quiet splash acpi_enforce_resources=lax Steam_pstate=enable rcutree.rcu_idle_gp_delay=1 nouveau.runpm=0 vt.handoff=7");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("KERNEL supported cpus:");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("  Steam GenuineSteam");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("  Valve AuthenticValve");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("  Centaur CentaurHauls");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("e820: BIOS-provided physical RAM map:");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            // Memory map lines begin here. Every one of them, through the last "locked" entry,
            // gets the same 10 ms pause, so they scroll as a steady stream.
            Console.WriteLine("BIOS-e820: [mem 0x0000000000000000-0x000000000009dfff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x000000000009e000-0x000000000009ffff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x0000000000100000-0x000000001fffffff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x0000000020000000-0x00000000201fffff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x0000000020200000-0x0000000040003fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x0000000040004000-0x0000000040004fff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x0000000040005000-0x00000000c9746fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9747000-0x00000000c9d47fff] ACPI NVS");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9d48000-0x00000000c9d4afff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9d4b000-0x00000000c9d60fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9d61000-0x00000000c9d66fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9d67000-0x00000000c9d68fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9d69000-0x00000000c9d72fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9d73000-0x00000000c9f06fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f07000-0x00000000c9f0afff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f0b000-0x00000000c9f53fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f54000-0x00000000c9f5afff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f5b000-0x00000000c9f67fff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f68000-0x00000000c9f79fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f7a000-0x00000000c9f7cfff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f7d000-0x00000000c9f7efff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f7f000-0x00000000c9f95fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f96000-0x00000000c9f9bfff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9f9c000-0x00000000c9fa3fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9fa4000-0x00000000c9fa4fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9fa5000-0x00000000c9fb3fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9fb4000-0x00000000c9fb4fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9fb5000-0x00000000c9fbffff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9fc0000-0x00000000c9fc4fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9fc5000-0x00000000c9ff0fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9ff1000-0x00000000c9ff1fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000c9ff2000-0x00000000ca001fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca002000-0x00000000ca028fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca029000-0x00000000ca03cfff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca03d000-0x00000000ca03dfff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca03e000-0x00000000ca03efff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca03f000-0x00000000ca040fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca041000-0x00000000ca041fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca042000-0x00000000ca046fff] type 20");
            if (firstTime)

            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca047000-0x00000000ca05dfff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca05e000-0x00000000ca0bdfff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca0be000-0x00000000ca0d7fff] type 20");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca0d8000-0x00000000ca601fff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca602000-0x00000000ca881fff] ACPI NVS");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca882000-0x00000000ca886fff] ACPI data");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca887000-0x00000000ca887fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca888000-0x00000000ca8cafff] ACPI NVS");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ca8cb000-0x00000000cacd7fff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000cacd8000-0x00000000caff3fff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000caff4000-0x00000000caffffff] usable");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000cbc00000-0x00000000cfdfffff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000f8000000-0x00000000fbffffff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000fec00000-0x00000000fec00fff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000fed00000-0x00000000fed03fff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000fed1c000-0x00000000fed1ffff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000fee00000-0x00000000fee00fff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x00000000ff000000-0x00000000ffffffff] reserved");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            Console.WriteLine("BIOS-e820: [mem 0x0000000100000000-0x000000042f1fffff] locked");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(10);
            }
            // This line is followed by a full one-second pause, the longest inside the log, rather
            // than the usual 10 ms.
            Console.WriteLine("Steam_access: core locked");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(1000);
            }

            // Last log line, followed by a 100 ms pause before the prompt.
            Console.WriteLine("SteamCore (Execute Disable) protection: active");
            if (firstTime)
            {
                System.Threading.Thread.Sleep(100);
            }



            // Write rather than WriteLine leaves the cursor on the prompt line, so whatever is
            // typed or written next continues directly after "Password : ".
            Console.Write("Password : ");
        }

        /// <summary>
        /// Prints a two-word block-letter banner, pausing 10 ms after every text row, about 140 ms
        /// in all. Unlike StartHacking it has no flag, so the pauses happen on every call.
        /// </summary>
        public static void Denied()
        {
            // These seven rows are character for character the same as the first seven rows in
            // Granted, so the two banners differ only in their second word.
            Console.WriteLine("   ###     ######   ######  ########  ######   ###### ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("  ## ##   ##    ## ##    ## ##       ##    ## ##    ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine(" ##   ##  ##       ##       ##       ##       ##      ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##       ##       ######    ######   ###### ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("######### ##       ##       ##             ##       ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##    ## ##    ## ##       ##    ## ##    ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ##  ######   ######  ########  ######   ###### ");
            System.Threading.Thread.Sleep(10);
            // The blank separator line gets no pause, just as in StartHacking.
            Console.WriteLine("");
            // First of seven rows of the second banner word, the part that tells this banner apart
            // from the one Granted prints.
            Console.WriteLine("########  ######## ##    ## #### ######## ######## ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##       ###   ##  ##  ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##       ####  ##  ##  ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ######   ## ## ##  ##  ######   ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##       ##  ####  ##  ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##       ##   ###  ##  ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("########  ######## ##    ## #### ######## ######## ");
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Prints a two-word block-letter banner in the same layout and timing as Denied: 14 text
        /// rows, each followed by 10 ms, with an unpaced blank line between the words.
        /// </summary>
        public static void Granted()
        {
            // The upper word is the same seven rows Denied prints, so editing it in one method and
            // not the other makes the two banners stop matching.
            Console.WriteLine("   ###     ######   ######  ########  ######   ###### ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("  ## ##   ##    ## ##    ## ##       ##    ## ##    ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine(" ##   ##  ##       ##       ##       ##       ##      ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##       ##       ######    ######   ###### ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("######### ##       ##       ##             ##       ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ## ##    ## ##    ## ##       ##    ## ##    ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##     ##  ######   ######  ########  ######   ###### ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("");
            // The lower word is the only part of the output that differs from Denied.
            Console.WriteLine(" ######   ########     ###    ##    ## ######## ######## ######## ");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##    ##  ##     ##   ## ##   ###   ##    ##    ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##        ##     ##  ##   ##  ####  ##    ##    ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##   #### ########  ##     ## ## ## ##    ##    ######   ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##    ##  ##   ##   ######### ##  ####    ##    ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine("##    ##  ##    ##  ##     ## ##   ###    ##    ##       ##     ##");
            System.Threading.Thread.Sleep(10);
            Console.WriteLine(" ######   ##     ## ##     ## ##    ##    ##    ######## ######## ");
            // The pause after the final row runs before returning, so the caller's next output
            // follows the banner after a short delay.
            System.Threading.Thread.Sleep(10);
        }
    }
}
