/*
 * Shows a splash screen in the console and then a short French farewell. It prints a prompt, waits
 * for one key press, clears the screen between two one-second pauses, and draws an ASCII picture
 * and a block-letter banner through WriteInConsoleFast. The splash then stays on screen for five
 * seconds before the closing lines are printed through WriteInConsole. Every step runs in sequence
 * on the calling thread, so the caller is blocked for at least seven seconds plus the time spent
 * waiting for the key.
 */
using System;
using System.Threading;


namespace SteamPunk
{
    partial class Program
    {
        /// <summary>
        /// Runs the whole sequence synchronously and returns nothing. It depends on WriteInConsole
        /// and WriteInConsoleFast of the same partial class for all output. The only point that
        /// waits on the user is the ReadKey call, so the timing after that is fixed by the
        /// Thread.Sleep calls (1000 + 1000 + 5000 ms).
        /// </summary>
        public static void MoodyNewbie()
        {
            //=============================================================
            // Start of the first annimation (the splash screen)
            //=============================================================
            WriteInConsole("Appuyez sur une touche pour continuer.\n");
            // The cursor is made visible before waiting, so the user sees where input is expected
            // while the prompt is shown.
            Console.CursorVisible = true;
            // Blocks until any key is pressed. The parameterless ReadKey echoes the pressed
            // character to the console, and the returned key info is discarded, so which key was
            // pressed makes no difference.
            Console.ReadKey();
            // The first one-second pause leaves the prompt and the echoed key visible before the
            // screen is wiped. The second pause after Clear holds a blank screen for one second
            // before the picture starts.
            Thread.Sleep(1000);
            Console.Clear();
            Thread.Sleep(1000);
            // Each row of the picture is a fixed-width string ending in a newline, so the rows
            // stack into the image only when the console is at least as wide as a row. In a
            // narrower window each row wraps and the picture breaks apart. Leading spaces in a row
            // are part of the drawing and place it horizontally.
            WriteInConsoleFast("                                            `.:///++//-`                                         \n");
            WriteInConsoleFast("                                         `:++:.``   ``-/+:`                                      \n");
            WriteInConsoleFast("                                       `/+:`            `./+:`                                   \n");
            WriteInConsoleFast("                             `.:::::-.-o:`                 `:+:                                  \n");
            WriteInConsoleFast("                          `-//:.````.-/.                     `:+-                                \n");
            WriteInConsoleFast("                        `:+:`          ``                      `:/-.                             \n");
            WriteInConsoleFast("                       `++`                                      `.://-.                         \n");
            WriteInConsoleFast("                      `+/                                            `.:/::.                     \n");
            WriteInConsoleFast("                     `++                                                 `.:/:-`                 \n");
            WriteInConsoleFast("                    `+/`                    ``                               `-//-`              \n");
            WriteInConsoleFast("                   `+/                      .o`                                 `.:/-`           \n");
            WriteInConsoleFast("                  `o/                      .`+/                                    `-//-`        \n");
            WriteInConsoleFast("                 `+/                       o/-s-                                      `:+-       \n");
            WriteInConsoleFast("                 :o`                      `s:-/s.                                       `:/-     \n");
            WriteInConsoleFast("                .o.                       -s---+s-...                                     `//    \n");
            WriteInConsoleFast("               `o:                        /o---:yy/-/+`                                     o.   \n");
            WriteInConsoleFast("              `o:                        .s:---oo+s:`o-                 -:-`                //   \n");
            WriteInConsoleFast("              /+`                       `o+----s/:/s+s:                /+./o`               `o`  \n");
            WriteInConsoleFast("            `/+`                       .o+-----::--/+so.              .s. .s`               `o.  \n");
            WriteInConsoleFast("   .+.     `+/`                       :o+:----:+h:--:/+o/.            `-  `/                -+`  \n");
            WriteInConsoleFast("  .oo     .+:         ```          `-++:+hs+ssosho/---/+os/`                               `o-   \n");
            WriteInConsoleFast("  //+/.`.:+-       `-////:.`````.-/++:---+do-`  ./h+---://oo:`           .-                :/    \n");
            WriteInConsoleFast("  o:`-//:-`       :o/:---:+o++++o+/:/:-:sy:..-::--:m+-----:/oo+:.     `.-ys` `.           .o`    \n");
            WriteInConsoleFast("  //         ..  :s--://:--:::::::::syyhm+++smmdNh+hd+:-----::/oo+:-.+s+//+yss/`          /:     \n");
            WriteInConsoleFast("  .o.       -+. `o+---::+:-:::::::::/ydm:``odhhdmmo.yoy+-------::/++yy++/..:d+`          .o`     \n");
            WriteInConsoleFast("   -+/---:/+/`  `s/-://:+::::::::::+dohs` +mddhmdhm-.-:h+----------:/dmNmdo+smyo/-`      +-      \n");
            WriteInConsoleFast("    `.---:o-    `o+-//://:::::::::sdhhm- `ymdm/smdN+`--/h/---------/hNdNhmo  ydyyyy-   -://`     \n");
            WriteInConsoleFast("        `o-      .s/-::::-::::::::do:hy  `ymydNdhhN:.---sy-------:symNhymmo  hys.`+h-  oo.:/.` .:\n");
            WriteInConsoleFast("       `+:        `oo:-::+::::::::hs/hs   :mhhdhhhm..---+h.------ys-mhNdhmo .mds```ys `s-//:::/+.\n");
            WriteInConsoleFast("       -o`         `-+++/s/:::::::+d+sd.   ymhhhhd+.----ss------sh--Nhdhym+ +mo.```+h `o` `.::-` \n");
            WriteInConsoleFast("       o-                .s::::::::+doyy.` .yhyyo:-----+y:--/++/ho-.dhhhhm:-hh:````h+  +-        \n");
            WriteInConsoleFast("      .s`                 /o::::::::+hs+::-----------:oy:---:::ymo--:yhhy++hss.`  :h.  //        \n");
            WriteInConsoleFast("      `s:                 `+o::::::::/oys+//:::::::+syo:::-/o++sod/:----/ys/+o`  -h/   -+`       \n");
            WriteInConsoleFast("       `++-`                -o/::::::::::+oooooohmmNmdddddhhhys+:/yy+::::::/s:`-oy-    `+-       \n");
            WriteInConsoleFast("         ./+:.```            `/s/:--:::---------ymddddddddddmmmm+--:oyyssooshoo+.       -o       \n");
            WriteInConsoleFast("           `-/+//-...``````    ++++/::----------+myyyyhhmmso+//:------::/+oy-`          `o.      \n");
            WriteInConsoleFast("               `.://++//-.```  -+``.:++::--------odhyyyyydy:------------:/o.           `.o`      \n");
            WriteInConsoleFast("                      `.:++:.``-+`    `://+++/:---:ydhyyyydy----------:/+s/:-.        `.+-       \n");
            WriteInConsoleFast("                          `-/+.:+           `-:/++:::oyyhhy+---://+/+/:-```..:+-    ```/:        \n");
            WriteInConsoleFast("                             :s+-                .-://+++++++//:-`            `+- ```-+.         \n");
            WriteInConsoleFast("                             :-`                                              `+-`-//.           \n");
            WriteInConsoleFast("                                                                           -:/o/::-`             \n");
            // An empty line separates the picture from the banner below it.
            WriteInConsoleFast("\n");
            // The banner is seven rows of '#' characters that form large letters. As with the
            // picture, every row must be written in this order and keep its spacing for the
            // letters to line up.
            WriteInConsoleFast("   ######       ######         ##     ##  #######   #######  ########  ##    ##    ####    ####  \n");
            WriteInConsoleFast("  ##    ##     ##    ##        ###   ### ##     ## ##     ## ##     ##  ##  ##     ####    ####  \n");
            WriteInConsoleFast("  ##           ##              #### #### ##     ## ##     ## ##     ##   ####      ####    ####  \n");
            WriteInConsoleFast("  ##   ####    ##   ####       ## ### ## ##     ## ##     ## ##     ##    ##        ##      ##   \n");
            WriteInConsoleFast("  ##    ##     ##    ##        ##     ## ##     ## ##     ## ##     ##    ##                     \n");
            WriteInConsoleFast("  ##    ##     ##    ##        ##     ## ##     ## ##     ## ##     ##    ##       ####    ####  \n");
            WriteInConsoleFast("   ######       ######         ##     ##  #######   #######  ########     ##       ####    ####  \n");
            // Holds the finished splash on screen for 5000 ms (five seconds) before any more text
            // is written under it. The screen is not cleared afterwards, so the closing lines
            // appear below the banner.
            Thread.Sleep(5000);
            //=============================================================
            // End of the first annimation (the splash screen)
            //=============================================================
            WriteInConsole("\n");
            WriteInConsole("\n");
            WriteInConsole("Tu peux appuyer sur n'importe quelle touche pour fermer le programme.\n");
            WriteInConsole("J'espère que ça t'a plu :)\n");
            WriteInConsole("Bisous\n");
            // The run of leading spaces pushes this signature line toward the right edge of a
            // console of roughly the banner's width.
            WriteInConsole("                                                             Brinevo\n");
            // Three trailing empty lines end the output, after which the method returns to its
            // caller.
            WriteInConsole("\n");
            WriteInConsole("\n");
            WriteInConsole("\n");
        }
    }
}
