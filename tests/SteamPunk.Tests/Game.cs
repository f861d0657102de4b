using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace SteamPunk.Tests
{
    /// <summary>
    /// Plays the built game as a player does: it runs in a 200x60 tmux window, script records all
    /// it writes, and each answer is typed only once its prompt is on screen.
    /// </summary>
    sealed class Game : IDisposable
    {
        static readonly Regex Escapes = new Regex(@"\x1b(\[[0-9;?]*[ -/]*[@-~]|\][^\x07]*\x07|[()][0-9A-Za-z]|[=>78M])");
        // ClearLine blanks a whole row before each prompt is read, after draining typed keys;
        // WriteTimeLeft blanks one at each countdown tick.
        public static readonly string BlankRow = new string(' ', 200);
        readonly string Session = "steampunk-" + Guid.NewGuid().ToString("N");
        readonly string Log = Path.GetTempFileName();
        int Position;

        public Game()
        {
            string Dll = typeof(Reader).Assembly.Location;
            Tmux("new-session", "-d", "-s", Session, "-x", "200", "-y", "60",
                $"script -qfec 'dotnet {Dll}' {Log}; echo $? > {Log}.code");
        }

        /// <summary>
        /// Waits for the text after what was already seen; with Prompt, also for the blank row
        /// that ClearLine writes before the game reads the answer.
        /// </summary>
        public void See(string Text, bool Prompt = false, int Seconds = 60)
        {
            Stopwatch Clock = Stopwatch.StartNew();
            while (Clock.Elapsed.TotalSeconds < Seconds)
            {
                string Screen = Output();
                int Found = Screen.IndexOf(Text, Position, StringComparison.Ordinal);
                if (Found >= 0)
                {
                    int End = Found + Text.Length;
                    int Blank = Prompt ? Screen.IndexOf(BlankRow, End, StringComparison.Ordinal) : End;
                    if (Blank >= 0)
                    {
                        Position = Prompt ? Blank + BlankRow.Length : End;
                        return;
                    }
                }
                Thread.Sleep(200);
            }
            string Seen = Output();
            Assert.Fail($"\"{Text}\" not seen in {Seconds} s; last output:\n{Seen.Substring(Math.Max(Position, Seen.Length - 2000))}");
        }

        public void Answer(string Prompt, string Line, int Seconds = 60)
        {
            See(Prompt, true, Seconds);
            Type(Line);
        }

        public void Type(string Line)
        {
            if (Line != "")
            {
                Tmux("send-keys", "-t", Session, "-l", Line);
            }
            Tmux("send-keys", "-t", Session, "Enter");
        }

        public int ExitCode(int Seconds = 60)
        {
            Stopwatch Clock = Stopwatch.StartNew();
            while (Clock.Elapsed.TotalSeconds < Seconds)
            {
                if (File.Exists(Log + ".code") && File.ReadAllText(Log + ".code").Trim() != "")
                {
                    return int.Parse(File.ReadAllText(Log + ".code").Trim());
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException("the game did not exit");
        }

        string Output()
        {
            using FileStream Stream = new FileStream(Log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using StreamReader Reader = new StreamReader(Stream);
            return Escapes.Replace(Reader.ReadToEnd(), "");
        }

        static void Tmux(params string[] Arguments)
        {
            ProcessStartInfo Start = new ProcessStartInfo("tmux") { RedirectStandardError = true };
            Start.ArgumentList.Add("-L");
            Start.ArgumentList.Add("steampunk-tests");
            foreach (string Argument in Arguments)
            {
                Start.ArgumentList.Add(Argument);
            }
            using Process Client = Process.Start(Start);
            Client.WaitForExit();
        }

        public void Dispose()
        {
            Tmux("kill-session", "-t", Session);
            File.Delete(Log);
            File.Delete(Log + ".code");
        }
    }
}
