/*
 * A scripted French-language console story that steps the player through a chain of prompts. Each
 * prompt is a loop that re-reads input until an accepted answer arrives, with text animations,
 * loading screens and scripted chat lines in between. Main owns the whole sequence and reuses a
 * few local variables across the puzzles. The Read and Chat helpers share the ChatLog list: named
 * replies are logged as they are read and replayed after each screen clear. A System.Timers.Timer
 * thread draws the countdown for the timed question, sharing TimeLeft and the console with the
 * main thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;

namespace SteamPunk
{
    partial class Program
    {
        /// <summary>
        /// Starting value for the countdown, copied into TimeLeft just before the timed question.
        /// With 7 and a 900 ms tick, the first two ticks print nothing, so the visible count starts
        /// at 5 about 2.7 s after the timer starts.
        /// </summary>
        static int Delay { get; set; }
        /// <summary>
        /// Read and decremented by WriteTimeLeft on the timer thread and set by Main, so it is the
        /// one value the two threads share besides the console.
        /// </summary>
        static int TimeLeft { get; set; }

        static void Main(string[] args)
        {
            string PlayerName = "";
            string Result = "";
            string Question = "";
            string Answer = "";

            // Tries and Hints are reset before each puzzle loop, and their meaning changes per
            // loop: refusals, wrong answers plus one, or passes made. Always read them against the
            // loop they belong to.
            int Tries = 0;
            int Hints = 0;

            Delay = 7;
            TimeLeft = Delay;

            Console.Title = "StmPnk";
            Console.CursorVisible = false;

            // A mixed-case sentinel that marks the first pass of a loop so the opening line is
            // shown instead of a retry line. Later loops compare against ToUpper output, and an
            // uppercased answer can never equal this mixed-case text, so player input cannot
            // trigger the first-pass branch again.
            Question = "InitialisationDeLaQuestion";

            #region strating
            Console.Clear();
            Loading("Initialisation", 3000);
            Console.Clear();
            Thread.Sleep(1000);
            WriteInConsole("Si quelqu'un vous a transmis ce programme, c'est qu'il vous fait confiance.\n");
            Console.WriteLine("");
            // Only the exact lowercase strings "y" and "n" end this loop, because this answer is
            // not uppercased. "Y" or "yes" repeats the question.
            while (Question != "y" && Question != "n")
            {
                WriteInConsole("Êtes vous bien au courant de la situation actuelle ? (y/n)" + "\n");
                // Called before every prompt so that keys pressed during the typing animation do
                // not leak into the next ReadLine, and so the prompt row starts blank at column 0.
                ClearLine();
                Answer = Read("");
                Console.WriteLine("");
                Question = Answer;
                Thread.Sleep(1000);
            }
            // Answering "n" leads to a second loop that only "y" ends. Any other answer, including
            // "n", repeats it after the three-dot pause.
            if (Question == "n")
            {
                Question = "";
                while (Question != "y")
                {
                    WriteInConsole("Avez vous lu le ReadMe.txt ? (y/n)" + "\n");
                    ClearLine();
                    Answer = Read("");
                    Console.WriteLine("");
                    Question = Answer;
                    Console.Write(".");
                    Thread.Sleep(600);
                    Console.Write(".");
                    Thread.Sleep(600);
                    Console.Write(".");
                    Thread.Sleep(1000);
                    Console.WriteLine("");
                }
            }
            Question = "InitialisationDeLaQuestion";
            // The answer is uppercased and tested with Contains, so any sentence that includes the
            // name passes. For example, "la steam machine" becomes "LA STEAM MACHINE" and matches,
            // while "steam-machine" matches neither form.
            while (Question.Contains("STEAM MACHINE") == false && Question.Contains("STEAMMACHINE") == false)
            {
                // On the first pass Question still holds the sentinel. Every later pass holds an
                // uppercased wrong answer, so the stronger reprimand is shown.
                if (Question == "InitialisationDeLaQuestion")
                {
                    WriteInConsole("Vous savez donc qui est au pouvoir. ");
                    Thread.Sleep(600);
                    WriteInConsole("Quel est son nom ?" + "\n");
                }
                else
                {
                    WriteInConsole("Êtes vous sûr d'avoir BIEN LU le ReadMe.txt ??!" + "\n");
                    WriteInConsole("Vous devriez savoir qui est au pouvoir ... ");
                    Thread.Sleep(600);
                    WriteInConsole("Quel est son nom ?" + "\n");
                }
                ClearLine();
                Answer = Read("");
                Console.WriteLine("");
                Question = Answer.ToUpper();
            }
            WriteInConsole("Très bien, nous pouvons continuer." + "\n");
            Thread.Sleep(1500);
            WriteInConsole("Pour cette mission, nous avons besoin des meilleurs." + "\n");
            Thread.Sleep(1500);
            // The countdown runs on a timer thread, firing every 900 ms until it is stopped.
            // TimeLeft goes 7, 6, then 5 at the third tick, which is the first one printed. It
            // reaches 0 at about 7.2 s, well after the 2 s pause and 4000 ms read below have
            // ended.
            System.Timers.Timer Timer = new System.Timers.Timer(900);
            Timer.Elapsed += new ElapsedEventHandler(WriteTimeLeft);
            Timer.AutoReset = true;
            Timer.Enabled = true;
            Timer.Start();
            try
            {
                WriteInConsole("Vous avez 5 secondes pour donner une estimation de ce calcul : (15 * 9) / (3 * 13)." + "\n");
                Thread.Sleep(2000);
                Console.CursorVisible = true;
                // The cursor is made visible for typing after the 2 s pause, and the read is given
                // 4000 ms. A TimeoutException from it sends control to the catch block with an
                // empty Result.
                Result = Reader.ReadLine(4000);
            }
            catch (TimeoutException)
            {
                Timer.Stop();
                Result = "";
                WriteInConsole("Vous n'avez rien répondu." + "\n");
                WriteInConsole("Pour confirmer votre présence et procéder à la suite : " + "\n");
                WriteInConsole("Veuillez appuyer Rapidement, Deux fois, sur la touche Entrée.");
                // Only one key is consumed here. Any further key presses from the requested double
                // Enter stay buffered until the ClearLine before the pseudonym prompt drains them.
                Console.ReadKey();
                Console.CursorVisible = false;
            }
            Console.CursorVisible = false;
            // Reached on both the answered and the timed-out path, so the countdown also stops
            // when the player answered in time.
            Timer.Stop();
            // (15 * 9) / (3 * 13) is 135 / 39 = 3.461538…, so only an answer carrying at least
            // four correct decimals, with either decimal separator, counts as machine-aided and
            // ends the program. "3.46" or "3" pass on to the approval. An empty Result from a
            // timeout also passes.
            if (Result.Contains("3,4615") || Result.Contains("3.4615"))
            {
                Loading("Analyse en cours", 2000);
                WriteInConsole("Vile espion, vous vous êtes aidé de la machine !" + "\n");
                Thread.Sleep(2000);
                WriteInConsole("Vous pensiez que l'AntiBot de notre Super-Ordinateur n'allait pas detecter cette intrusion ?!" + "\n");
                Thread.Sleep(3000);
                WriteInConsole("J'envoie tout de suite une équipe d'hommes-léopard pour anéantir les piles de votre calculatrice casio Scientifique." + "\n");
                Thread.Sleep(7000);
                Environment.Exit(0);
            }
            Console.WriteLine("");
            Console.CursorVisible = false;
            Loading("Analyse en cours", 2000);
            WriteInConsole("Approuvé.");
            Thread.Sleep(2000);
            Console.Clear();
            Thread.Sleep(1000);
            WriteInConsole("Ce calcul était humainement impossible, ne vous inquiétez pas !" + "\n");
            Thread.Sleep(1000);
            Loading("Recherche du steampunk le plus proche de votre région", 2000);
            WriteInConsole("Nombre de steampunks trouvés : 1" + "\n");
            Thread.Sleep(1000);
            WriteInConsole("Mise en relation avec ");
            Thread.Sleep(1000);
            WriteInConsole("Logan Newell." + "\n");
            Thread.Sleep(1000);
            // Only an empty line repeats the prompt, so a name made of spaces is accepted. The
            // name becomes the prompt prefix for every later logged reply and is used in Logan's
            // lines.
            while (PlayerName == "")
            {
                WriteInConsole("Veuillez entrer votre pseudonyme : " + "\n");
                ClearLine();
                PlayerName = Read("");
                Console.WriteLine("");
            }
            Console.CursorVisible = false;
            Thread.Sleep(1000);
            WriteInConsole("Pseudonyme Enregistré." + "\n");
            Thread.Sleep(2000);
            // The one call with true shows the longer first-connection loading. Every later return
            // to the chat uses the shorter reconnection loading and replays ChatLog.
            Chat(true);
            Typing("Eh salut " + PlayerName + " !", 1000);
            Typing("Génial ! Je pensais pas que cette vieille machine finirait par servir.", 2500);
            Typing("Comment ça va ?", 1000);
            Console.CursorVisible = true;
            ClearLine();
            // The reply is not used by the story, but passing the name logs it, so it reappears
            // when the chat is redrawn.
            Read(PlayerName);
            Console.CursorVisible = false;
            Thread.Sleep(2000);
            Typing("Ok c'est super mais j'ai d'autres préocupations.", 3000);
            Typing("Jusqu'ici c'était Brumevent qui m'épaulait sur le sujet.", 3000);
            Typing("Si tu es là, c'est qu'il a dû lui arriver quelque chose de pas joli joli.", 4000);
            Typing("Et c'est à toi de finir sa mission.", 1500);
            Typing("J'espère que tu seras à la hauteur, parce que de notre côté, y a plus grand monde.", 4000);
            Typing("S'il a tout fait comme prévu, ", 1500);
            Thread.Sleep(2000);
            Typing("Attends un peu c'est trop simple, je dois m'assurer d'un truc.", 3000);
            Thread.Sleep(4000);
            Typing("./AntiBot", 1500);
            Thread.Sleep(4000);
            Console.Clear();
            Console.Title = "AntiBot";
            Thread.Sleep(500);
            Loading("Initialisation du programme anti-bot", 3000);
            Console.Clear();
            Loading("Recherche de paradoxe dans la base de donnée", 3000);
            Console.Clear();
            Question = "InitialisationDeLaQuestion";
            // Any casing of either word ends the loop because the answer is uppercased, so both
            // accepting and refusing pass the check. Other text repeats the prompt.
            while (Question != "ACCEPTER" && Question != "REFUSER")
            {
                if (Question == "InitialisationDeLaQuestion")
                {
                    WriteInConsole("Voici votre nouvelle mission : Refusez cette mission. (Accepter/Refuser)" + "\n");
                }
                else
                {
                    // Retries clear the screen and print the prompt at once with Console.WriteLine
                    // instead of the character-by-character animation.
                    Console.Clear();
                    Console.WriteLine("Voici votre nouvelle mission : Refusez cette mission. (Accepter/Refuser)" + "\n");
                }
                ClearLine();
                Answer = Read("");
                Question = Answer.ToUpper();
            }
            Chat(false);
            Typing("Ok excuse moi...", 1000);
            Typing("On n'est jamais trop prudent avec ces saloperies de machines, elles sont partout.", 3000);
            Typing("Je deviens parano à force.", 1000);
            Typing("C'est devenu impossible de vivre sans se plier aux souhaits de la Steam Machine...", 1500);
            Typing("Il faut absolument l'arrêter !", 1500);
            Typing("J'en oublie que je t'ai même pas demandé ton avis, et j'ai des principes.", 2500);
            Question = "InitialisationDeLaQuestion";
            // Tries counts refusals for the join question: 0, 1 and 2 each give a further plea,
            // and on the fourth wrong answer (Tries == 3) the program exits. So the player has
            // four chances in total after the first prompt.
            Tries = 0;
            // Contains on the uppercased reply means "ok steampunk !" passes. "steam punk" does
            // not, because "STEAM PUNK" lacks the joined word.
            while (Question.Contains("STEAMPUNK") == false)
            {
                if (Question == "InitialisationDeLaQuestion")
                {
                    Typing("Si t'es prêt à rejoindre les steampunks pour stopper la Machine, dis 'SteamPunk' !", 2000);
                    Thread.Sleep(500);
                }
                else
                {
                    if (Tries == 0)
                    {
                        Thread.Sleep(500);
                        Typing("Le problème c'est que t'es un peu notre dernier espoir.", 2000);
                        Typing("Du coup je me permets d'insister, tu veux pas dire 'steampunk' vite fait pour valider le truc et on essaye d'arrêter ça ?", 3000);
                        Typing("Allez s'il te plait : dis 'SteamPunk' ! :(", 1500);
                        Thread.Sleep(500);
                        Tries = 1;
                    }
                    else if (Tries == 1)
                    {
                        Thread.Sleep(500);
                        Typing(PlayerName + " ...", 1500);
                        Typing("Y a plus personne à part toi pour nous aider dans notre mission.", 2000);
                        Typing("D'ailleurs je dis 'nous', mais ça fait tellement de temps que j'ai pas revu les autres que je commence à me demander si je suis pas le dernier à essayer de me battre.", 3000);
                        Typing("Tu veux laisser la Steam Machine gagner ?", 1500);
                        Typing("Si t'as un peu d'humanité " + PlayerName + ", envoie moi juste 'SteamPunk', j'y tiens, et on continue !", 2500);
                        Thread.Sleep(500);
                        Tries = 2;
                    }
                    else if (Tries == 2)
                    {
                        Thread.Sleep(500);
                        Typing("Ok ok ... Tu sais, t'es mon dernier espoir pour arrêter l'erreur de mon père.", 2500);
                        Typing("On était si proche du but...", 1000);
                        Typing("Tu veux vraiment pas donner un coup de main ?", 1200);
                        Typing("Allez " + PlayerName + ", fais pas le con, un petit 'SteamPunk', je te le demande pour la dernière fois !", 3000);
                        Thread.Sleep(500);
                        Tries = 3;
                    }
                    else if (Tries == 3)
                    {
                        Thread.Sleep(1000);
                        Typing("Ok", 1000);
                        Typing("Ok ok ...", 1000);
                        Typing("Bon bah, j'imagine que tu vas pas transmettre le message de Brumevent à quelqu'un qui aurait plus de cran que toi.", 4000);
                        Typing("Toi t'es posé derrière ton ordi, tu comprends pas vraiment ce qu'il se passe.", 2500);
                        Typing("C'est pas la fin du monde ...", 1500);
                        Typing("Enfin, si, justement, mais bon.", 1500);
                        Typing("Salut ...", 1000);
                        Typing("L'humanité ne te remercie pas.", 1500);
                        Typing("./Quit", 1500);
                        Thread.Sleep(2000);
                        Console.Clear();
                        Loading("Fermeture du programme", 3000);
                        Environment.Exit(0);
                    }
                }
                ClearLine();
                // Reading with the player name shows the "Name : " prompt and adds the reply to
                // ChatLog.
                Answer = Read(PlayerName);
                Question = Answer.ToUpper();
            }
            Thread.Sleep(500);
            Typing("Ok cool ! Bienvenue à toi !", 1200);
            Typing("Il faut 'juste' sauver l'humanité ..!", 1200);
            Typing("On va avoir du boulot.", 1200);
            Typing("Je disais donc, s'il a tout fait comme prévu, il a du laisser une commande de fruits sur son Twitch.", 2400);
            Thread.Sleep(1000);
            Question = "InitialisationDeLaQuestion";
            // In the fruit loop, Tries starts at 1 and counts ordinary wrong answers, and Hints
            // counts hints given. "INDICE" is treated as a hint request only once Tries > 2,
            // meaning after two wrong answers. Before that it counts as a wrong answer like any
            // other.
            Tries = 1;
            Hints = 0;
            // Contains lets plural or longer answers through, for example "des patates" uppercases
            // to "DES PATATES" and matches.
            while (Question.Contains("PATATE") == false)
            {
                Thread.Sleep(500);
                if (Question == "InitialisationDeLaQuestion")
                {
                    Typing("T'as trouvé quoi ?", 1000);
                }
                else
                {
                    // This is not an else branch, so an answer mentioning a battery gets these
                    // lines and then also goes through the wrong-answer or hint handling below in
                    // the same pass.
                    if (Question.Contains("BATTERIE") || Question.Contains("PILE"))
                    {
                        Typing("J'imagine que c'est pas la première fois que je te vois.", 2400);
                        Typing("Je vais faire comme si j'avais rien vu.", 1000);
                        Typing("Reste dans le script s'il te plait.", 1000);
                    }
                    // Worked trace: first wrong answer at Tries 1 gives the first reply and Tries
                    // becomes 2. A second one gives the reply that introduces 'indice' and Tries
                    // becomes 3. From then on "INDICE" takes the hint branch without changing
                    // Tries. Other answers keep incrementing it and land in the Tries >= 4 reply.
                    if (Question.Contains("INDICE") == false || Tries <= 2)
                    {
                        if (Tries == 1)
                        {
                            Typing("Tu dois pas regarder au bon endroit je pense.", 1000);
                            Typing("Tu me ramènes quoi cette fois ci ?", 1000);
                        }
                        else if (Tries == 2)
                        {
                            Typing("Je sais pas si on se comprend bien, mais c'est pas ça en tout cas.", 1500);
                            Typing("Si tu bloques vraiment, tu peux me demander de l'aide en m'envoyant 'indice' à tout moment.", 1500);
                            Typing("Qu'est ce que t'as pour moi ?", 1000);
                        }
                        else if (Tries == 3)
                        {
                            Typing("On s'est vraiment pas compris je crois.", 1000);
                            Typing("Oublie pas que si t'es bloqué tu peux m'envoyer 'indice' et je ferais ce que je peux pour toi.", 1500);
                            Typing("Tu me rapportes quoi cette fois ?", 1000);
                        }
                        else if (Tries >= 4)
                        {
                            Typing("Non, toujours pas.", 700);
                            Typing("Oublie pas que si t'es bloqué tu peux m'envoyer 'indice' et je ferais ce que je peux pour toi.", 1750);
                            Typing("Tu me ramènes quoi ?", 700);
                        }
                        Thread.Sleep(1000);
                        // Only wrong answers reach this increment, so hint requests after the
                        // threshold never change the Tries grade used after the loop.
                        Tries++;
                    }
                    else
                    {
                        if (Hints == 0)
                        {
                            Typing("Je disais donc que j'ai besoin d'une Commande de Fruits laissée sur Twitch par Brumevent !", 2000);
                            Typing("J'espère que tu vois où je veux en venir.", 1400);
                        }
                        else if (Hints == 1)
                        {
                            Typing("Du coup, pour la Commande de Fruits, tu pourrais peut être aller dans le Tchat du Twitch de Brumevent.", 2000);
                        }
                        else if (Hints == 2)
                        {
                            Typing("Hm, donc, peut être ne sais-tu pas qu'il faut mettre un point d'exclamation devant une commande sur twitch ? ", 2000);
                            Typing("Comme '!YouTube' par exemple ?", 1000);
                        }
                        else if (Hints == 3)
                        {
                            Typing("Ah ouai nan mais là si tu trouves pas avec ça " + PlayerName + " je sens que l'humanité est dans la merde !", 2000);
                        }
                        // Not chained to the branches above, so Hints values of 5 and above get
                        // no hint line, only the closing question.
                        if (Hints == 4)
                        {
                            Typing("Je ne vois vraiment pas ce que je pourrais te dire de plus.", 1500);
                        }
                        Thread.Sleep(1000);
                        // The first three hints (Hints 0 to 2 before the increment) ask whether
                        // the hint helped. Later passes only ask for the next answer.
                        if (Hints <= 2)
                        {
                            Typing("Alors, ça t'a aidé ? Tu me ramène quoi ?", 1400);
                        }
                        else
                        {
                            Typing("Tu me ramène quoi ?", 1000);
                        }
                        Hints++;
                    }
                }
                ClearLine();
                Answer = Read(PlayerName);
                Question = Answer.ToUpper();
            }
            Thread.Sleep(1000);
            // The closing remarks are graded by effort. Hints is the number of hints used, with
            // 0–1 as the best tier and 4 or more as the worst. Tries is 1 plus the number of wrong
            // answers, so 1–2 is the best tier.
            if (Hints <= 1)
            {
                Typing("Super ! Je commence à croire en toi. Je sens qu'on va aller loin ensemble.", 2000);
            }
            else if (Hints <= 2)
            {
                Typing("Très bien, je commence à croire en toi.", 1500);
            }
            else if (Hints <= 3)
            {
                Typing("Ok, ça a pas eu l'air facile mais bon, on va faire avec.", 3000);
            }
            else
            {
                Typing("Eh ben ! La prochaine fois je demanderais pas de cacher les commandes si c'est aussi compliqué !", 2000);
            }
            // Worked example: one wrong answer and then "patate" leaves Tries at 2 and Hints at 0,
            // giving the best line from both ladders. Four wrong answers leave Tries at 5 and fall
            // to the last line.
            if (Tries <= 2)
            {
                Typing("Avec une personne comme toi " + PlayerName + ", elle va pas faire long feu la Steam Machine !", 2000);
            }
            else if (Tries <= 4)
            {
                Typing("Il va falloir rester éveillé " + PlayerName + "!", 1500);
            }
            else
            {
                Typing("Allez, assez perdu de temps " + PlayerName + ", on n'est pas encore au bout de nos peines !", 2000);
            }
            Typing("Avec ces patates, nous devrions avoir assez d'énergie pour alimenter notre système de hacking.", 2500);
            Thread.Sleep(2000);
            Typing("Et aussi en cuire quelques unes à la vapeur... Il fait faim par ici mine de rien !", 2000);
            Thread.Sleep(1000);
            Typing("Bref, allons y !", 1500);
            Thread.Sleep(2000);
            Typing("./AccessSteamMachine", 1500);
            Thread.Sleep(3000);
            Steam();
            // A fixed code is shown, always followed by a refusal, to set up the SteamGuard
            // puzzle.
            SteamGuard("A123A");
            WriteInConsole("Code refusé.");
            Console.WriteLine("");
            Thread.Sleep(2000);
            Disconnect();
            Chat(false);
            Typing("Merde, j'ai besoin du SteamGuard pour accéder à la Steam Machine.", 2500);
            Thread.Sleep(500);
            Typing("Je l'avais pourtant noté quelque part...", 1200);
            Thread.Sleep(1000);
            Typing("Tu devrais pouvoir m'aider à le retrouver.", 1200);
            Tries = 0;
            Hints = 0;
            Question = "InitialisationDeLaQuestion";
            // The code must match exactly after uppercasing. Surrounding spaces, or spaces inside
            // it, make it a wrong answer, even though SteamGuard strips spaces when drawing it.
            while (Question != "G68HR")
            {
                Thread.Sleep(500);
                if (Question == "InitialisationDeLaQuestion")
                {
                    Typing("Dis moi ce que je dois essayer !", 1000);
                }
                else
                {
                    // Near-miss codes go through the full refused-login animation but do not
                    // advance Tries within the branch. Only the shared increment below the
                    // branches counts them.
                    if (Question == "G6H8R" || Question == "R8H6G")
                    {
                        Typing("Oui, ça me dit quelque chose !", 1000);
                        Typing("Je vais essayer !", 1000);
                        Thread.Sleep(1500);
                        Typing("./AccessSteamMachine", 1500);
                        Thread.Sleep(1500);
                        Steam();
                        SteamGuard(Question);
                        WriteInConsole("Code refusé.");
                        Console.WriteLine("");
                        Thread.Sleep(700);
                        Disconnect();
                        Chat(false);
                        Typing("C'est presque ça, je le sais !", 1500);
                        Typing("Fais un effort " + PlayerName + ", t'es pas loin !!!", 2000);
                        Thread.Sleep(1000);
                        Typing("Tu as trouvé ?", 700);
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        // Trace: the first wrong code finds Tries 0, is tried, and Tries becomes 1
                        // here and 2 at the shared increment. The second finds 2, is tried, and
                        // ends at 4. From the third answer on, this branch is skipped. Before
                        // that, "INDICE" is tried as a code like any other text.
                        if (Tries <= 2)
                        {
                            Typing("Ce code ne me dit rien mais je vais essayer.", 1200);
                            Thread.Sleep(500);
                            Typing("./AccessSteamMachine", 1000);
                            Thread.Sleep(700);
                            Steam();
                            SteamGuard(Question);
                            WriteInConsole("Code refusé.");
                            Thread.Sleep(500);
                            Disconnect();
                            Chat(false);
                            Typing("Non ce n'est pas ça.", 1000);
                            Typing("T'as pas trouvé autre chose ?", 1200);
                            Tries++;
                        }
                        else
                        {
                            if (Question != "INDICE")
                            {
                                Typing("Ce code ne me dit rien mais je vais essayer.", 1200);
                                Thread.Sleep(500);
                                Typing("./AccessSteamMachine", 1000);
                                Thread.Sleep(700);
                                Steam();
                                SteamGuard(Question);
                                WriteInConsole("Code refusé.");
                                Thread.Sleep(500);
                                Disconnect();
                                Chat(false);
                                Typing("Toujours pas ça.", 1000);
                                Typing("Si tu veux, tu peux taper 'indice' si t'as besoin d'aide.", 1200);
                                Typing("T'as pas trouvé autre chose ?", 1200);
                                Tries++;
                            }
                            else
                            {
                                // The checks are separate ifs, but Hints has one value per pass,
                                // so exactly one hint line is typed. Every hint request from the
                                // fifth on gets the final fallback.
                                if (Hints == 0)
                                {
                                    Typing("T'as déjà vu ce code.", 1000);
                                }
                                if (Hints == 1)
                                {
                                    Typing("T'as bien lu le ReadMe.txt ?", 1000);
                                }
                                if (Hints == 2)
                                {
                                    Typing("T'es vraiment sûr d'avoir tout regardé dans le ReadMe.txt ?", 1500);
                                }
                                if (Hints == 3)
                                {
                                    Typing("L'ordre c'est important !", 1000);
                                }
                                if (Hints >= 4)
                                {
                                    Typing("Je vois pas quoi te dire de plus, déso !", 1000);
                                }
                                Hints++;
                            }
                        }
                    }
                }
                // Runs on every pass, including hint requests and near misses. This means hint
                // requests also push Tries further past the threshold.
                Tries++;
                Thread.Sleep(500);
                ClearLine();
                Answer = Read(PlayerName);
                Question = Answer.ToUpper();
            }
            // The loop ended on an exact match, so Question holds "G68HR" and SteamGuard animates
            // the accepted code.
            Typing("Oui, ça me dit quelque chose !", 1000);
            Typing("Je vais essayer !", 1000);
            Thread.Sleep(1500);
            Typing("./AccessSteamMachine", 1000);
            Thread.Sleep(1000);
            Steam();
            SteamGuard(Question);
            WriteInConsole("Code Accepté.");
            Thread.Sleep(2000);
            Console.Clear();
            StartHacking(true);
            Thread.Sleep(1000);
            Console.WriteLine("");
            Thread.Sleep(1000);
            WriteInConsole("./Exit");
            Thread.Sleep(1000);
            Chat(false);
            Typing("Yes, bien joué " + PlayerName + ", ça a fonctionné !", 1200);
            Typing("J'ai pu accéder à la Steam Machine et lancer la première phase.", 1200);
            Typing("Il reste à initialiser la séquence de d'autodestruction.", 1200);
            Typing("Mais il me manque encore un mot de passe.", 1500);
            Typing("Je vais encore avoir besoin de ton aide " + PlayerName + ".", 3000);
            Thread.Sleep(3000);
            Typing("Je dois vérifier quelques points.", 1500);
            Thread.Sleep(3000);
            Typing("./PointStatus", 1500);
            Thread.Sleep(1500);
            Console.Clear();
            Console.Title = "Point Status";
            Thread.Sleep(1000);
            Points();
            Chat(false);
            Typing("Les points sont OK.", 1500);
            Typing("Mon père avait noté un code pour interrompre la Steam Machine.", 3000);
            Typing("Le problème c'est que je ne pensais pas en avoir besoin un jour. Du coup je ne le connais pas.", 3000);
            Typing("D'après les informations, qu'il m'a laissé, il aurait demandé à Guy, Manuel et Thomas de laisser un message de prévention en 2005.", 4500);
            Typing("Mais ils se sont perdus dans l'électronique...", 1500);
            Typing("De ma position, je ne peux pas retrouver ce message.", 3000);
            Typing("J'espère que tu sauras le retrouver !", 1500);
            Tries = 0;
            Hints = 0;
            Question = "InitialisationDeLaQuestion";
            // Only these four uppercased spellings are accepted. Trim lets leading or trailing
            // spaces through, while other spacing or extra words, such as "HUMAN AFTER ALL !", do
            // not match.
            while (Question.Trim() != "HUMANAFTERALL" && Question.Trim() != "HUMANSAFTERALL" && Question.Trim() != "HUMAN AFTER ALL" && Question.Trim() != "HUMANS AFTER ALL")
            {
                Thread.Sleep(500);
                if (Question == "InitialisationDeLaQuestion")
                {
                    Typing("Alors, tu as trouvé quelque chose ?", 1500);
                }
                else
                {
                    // Unlike the password check, these comparisons are exact and untrimmed, so "
                    // daft punk" with a leading space is handled as an ordinary wrong password.
                    if (Question == "DAFTPUNK" || Question == "DAFT PUNK" || Question == "DAFT")
                    {
                        // Hints is the hint count here. After the fourth hint, which names the
                        // group, the reply acknowledges the player's recognition instead of
                        // treating it as news.
                        if (Hints < 1)
                        {
                            Typing("Ah bah c'est marrant que tu parles de ça, c'était comme ça qu'on les appelait Guy, Manu et Toto !", 2200);
                        }
                        else
                        {
                            Typing("Ah oui c'est bien eux. C'est comme ça qu'on appelait Guy, Manu et Toto !", 1700);
                        }
                        Typing("C'est pas ça le mot de passe, mais tu dois être sur la bonne voie !", 1700);
                        Thread.Sleep(500);
                    }
                    else
                    {
                        // The first two wrong passwords (Tries 0 and 1) are tried without
                        // mentioning hints. After that, "INDICE" switches to the hint ladder, and
                        // Hints selects hint 0 to 3 and then the final fallback.
                        if (Tries <= 1)
                        {
                            Typing("Ok on va essayer ça.", 1000);
                            Thread.Sleep(500);
                            Typing("./AccessSteamMachine", 1000);
                            Thread.Sleep(1000);
                            Steam();
                            StartHacking(false);
                            Thread.Sleep(2000);
                            // Answer holds the raw reply and Question holds the same text
                            // uppercased, so the login screen shows exactly what was typed, in
                            // capitals.
                            WriteInConsoleSlow(Answer.ToUpper());
                            Thread.Sleep(1000);
                            Console.WriteLine("");
                            Thread.Sleep(500);
                            Loading("", 2000);
                            Console.WriteLine("");
                            Thread.Sleep(500);
                            Denied();
                            Thread.Sleep(2000);
                            Disconnect();
                            Chat(false);
                            Typing("Bon, celui ci n'a pas fonctionné.", 1000);
                        }
                        else
                        {
                            if (Question != "INDICE")
                            {
                                Typing("Ok on va essayer ça.", 1000);
                                Thread.Sleep(500);
                                Typing("./AccessSteamMachine", 1000);
                                Thread.Sleep(1000);
                                Steam();
                                StartHacking(false);
                                Thread.Sleep(2000);
                                WriteInConsoleSlow(Answer.ToUpper());
                                Thread.Sleep(1000);
                                Console.WriteLine("");
                                Thread.Sleep(500);
                                Loading("", 2000);
                                Console.WriteLine("");
                                Thread.Sleep(500);
                                Denied();
                                Thread.Sleep(2000);
                                Disconnect();
                                Chat(false);
                                Typing("Non, c'est toujours pas ça.", 1000);
                                Typing("Si tu veux, tu peux toujours taper 'indice' si t'as besoin d'aide.", 1000);
                            }
                            else
                            {
                                if (Hints == 0)
                                {
                                    Typing("T'as le droit d'utiliser les internets si tu veux.", 1500);
                                }
                                if (Hints == 1)
                                {
                                    Typing("Il que tu retrouves qui sont Guy, Manuel et Thomas.", 1500);
                                }
                                if (Hints == 2)
                                {
                                    Typing("Et il faut trouver ce que Guy, Manuel et Thomas ont fait en 2005.", 1500);
                                }
                                if (Hints == 3)
                                {
                                    Typing("Je t'avais dis qu'on les appelaient les Daft Punk la bande à Guy, Manuel et Thomas ?", 2000);
                                }
                                if (Hints >= 4)
                                {
                                    Typing("Je vois pas quoi te dire de plus, déso !", 1500);
                                }
                                Hints++;
                            }
                        }
                    }
                }
                // Counts every pass, including band-name answers and hint requests, so asking for
                // a hint also moves the loop past the two-free-attempts threshold.
                Tries++;
                Thread.Sleep(500);
                ClearLine();
                Answer = Read(PlayerName);
                Question = Answer.ToUpper();
            }
            Thread.Sleep(500);
            Typing("Ok on va essayer ça.", 1000);
            Thread.Sleep(500);
            Typing("./AccessSteamMachine", 1500);
            Thread.Sleep(1000);
            Steam();
            StartHacking(false);
            Thread.Sleep(2000);
            // Answer still holds the accepted answer from the last loop pass, so the granted
            // screen shows the password the player entered.
            WriteInConsoleSlow(Answer.ToUpper());
            Thread.Sleep(1000);
            Console.WriteLine("");
            Thread.Sleep(500);
            Loading("", 2000);
            Console.WriteLine("");
            Thread.Sleep(500);
            Granted();
            Thread.Sleep(2000);
            Console.WriteLine("");
            Thread.Sleep(500);
            Loading("", 2000);
            Console.WriteLine("");
            Thread.Sleep(2500);
            EndHacking();
            
            WriteInConsole("./Exit");
            Thread.Sleep(1000);
            Disconnect();

            Chat(false);
            Typing("Ca a fonctionné !", 1000);
            Typing("Tout son règne va s'écrouler maintenant.", 1000);
            Typing("On va pouvoir reprendre le contrôle de notre avenir.", 2000);
            Typing("Merci !", 700);
            Typing("J'aurais rien pu faire sans toi " + PlayerName + "!", 2000);
            Typing("Je te laisse reprendre ta vie, je dois y aller !", 2000);
            Typing("Encore merci !!!", 1500);
            Typing("Oula, j'ai failli oublier, j'ai des patates sur le feu, à plus !", 3500);

            Thread.Sleep(3000);
            Console.WriteLine("");
            Console.WriteLine("Logan Has Left");
            Console.WriteLine("");
            Thread.Sleep(1000);
            Console.WriteLine("");
            Thread.Sleep(1000);
            Console.WriteLine("");
            Thread.Sleep(3000);
            MoodyNewbie();
            Thread.Sleep(3000);
            Console.WriteLine("Press Any Key To Exit");
            Console.ReadKey();
            #endregion
        }
        public static void Chat(bool FirstConnexion)
        {
            // The pauses and the clear around the loading line separate the chat from the previous
            // screen. The replay then restores the conversation so far.
            Thread.Sleep(1000);
            Console.Clear();
            Console.Title = "Crypted Room";
            Thread.Sleep(500);
            // Only the very first chat uses the 2000 ms connection message. Reconnections use 1000
            // ms.
            if (FirstConnexion == true)
            {
                Loading("Connexion en cours", 2000);
            }
            else
            {
                Loading("Reconnexion en cours", 1000);
            }
            Console.Clear();
            // Replays every logged player line after the screen clear, so the conversation
            // survives the Steam and AntiBot screens. Only lines added through Read with a name,
            // and through Typing, appear here.
            foreach (string Line in ChatLog)
            {
                Thread.Sleep(5);
                Console.WriteLine(Line);
            }
            Thread.Sleep(1000);
        }
        public static void Steam()
        {
            // Leaves an empty screen titled for the machine. Each caller then draws its own
            // content, such as SteamGuard or the hacking screen, and ends with Disconnect.
            Thread.Sleep(200);
            Console.Clear();
            Console.Title = "Steam Machine";
            Thread.Sleep(200);
            Loading("Accès à la Steam Machine en cours", 1400);
            Console.Clear();
            Thread.Sleep(300);
        }
        /// <summary>
        /// Reveals the code one character per 300 ms over five steps. At step I, positions 0..I
        /// show characters and later positions stay "*". Spaces are removed, then only the first
        /// five characters are ever shown. A shorter code fills the remaining revealed slots with
        /// "*", so "AB" ends as "A B * * * ". An empty code shows only asterisks.
        /// </summary>
        public static void SteamGuard(string Code)
        {
            // Removing spaces first means the drawn code is always five slots wide. "G6 8HR" draws
            // as "G 6 8 H R ", even though Main only accepts the unspaced form.
            Code = Code.Replace(" ", "");
            // Clamping to 5 keeps Substring(J, 1) within range for every J < 5. Because J is also
            // checked against CodeLength, a code shorter than 5 never indexes past its end.
            int CodeLength = Code.Length;
            if (CodeLength > 5)
            {
                CodeLength = 5;
            }
            WriteInConsole("Veuillez entrer votre Steam Guard : ");
            Console.Write("* * * * *");
            Thread.Sleep(1000);
            // Each frame redraws the whole line. For "A123A", frame I = 2 prints "A 1 2 * * ", and
            // the last frame at I = 4 shows the full code, about 2.5 s after the first row of
            // asterisks.
            for (int I = 0; I < 5; I++)
            {
                ClearLine();
                Console.Write("Veuillez entrer votre Steam Guard : ");
                for (int J = 0; J < 5; J++)
                {
                    if (J > I)
                    {
                        Console.Write("*");
                        Console.Write(" ");
                    }
                    else
                    {
                        if (J<CodeLength)
                        {
                            // Prints each slot from the code with its spaces removed.
                            Console.Write(Code.Substring(J, 1));
                        }
                        else
                        {
                            Console.Write("*");
                        }
                        Console.Write(" ");
                    }
                }
                Thread.Sleep(300);
            }
            Console.WriteLine("");
            Thread.Sleep(1000);
        }
        public static void Disconnect()
        {
            // The blank line makes the disconnect message start on a fresh row below whatever the
            // caller last wrote.
            Thread.Sleep(500);
            Console.WriteLine("");
            Loading("Déconnexion", 1400);
            Console.Clear();
            Thread.Sleep(500);
        }
        public static void WriteTimeLeft(Object source, ElapsedEventArgs e)
        {
            // This runs on a timer thread, concurrently with the main thread's console writes and
            // reads. Saving and restoring the cursor puts the player's typing position back after
            // the countdown overwrites the current line. Console writes lock Console.Out, so
            // holding it keeps the main thread's typing out until the cursor is restored. Because
            // TimeLeft is decremented without limit, it goes negative if the timer is never
            // stopped. Values 0 and below still print, since only the upper bound is checked.
            lock (Console.Out)
            {
                int CurrentLine = Console.CursorTop;
                int CurrentColumn = Console.CursorLeft;
                Console.CursorVisible = false;
                Console.Write(new string(' ', Console.WindowWidth));
                // Only the upper bound is checked, so the first two ticks, at 7 and 6, blank the
                // line without printing a number.
                if (TimeLeft<=5)
                {
                    Console.Write(TimeLeft);
                }
                Console.SetCursorPosition(CurrentColumn, CurrentLine);
                Console.CursorVisible = true;
            }
            TimeLeft = TimeLeft - 1;
        }
        public static void WriteInConsole(string Message)
        {
            // Writes one character every 25 ms, so a 40-character message takes about one second.
            // The delays in Main are added on top of this typing time.
            for (int I = 0; I < Message.Length; I++)
            {
                Console.Write(Message.Substring(I, 1));
                Thread.Sleep(25);
            }
        }
        public static void WriteInConsoleFast(string Message)
        {
            // Same character-by-character output at 5 ms per character, about 0.2 s for 40
            // characters.
            for (int I = 0; I < Message.Length; I++)
            {
                Console.Write(Message.Substring(I, 1));
                Thread.Sleep(5);
            }
        }
        public static void WriteInConsoleSlow(string Message)
        {
            // Slowest variant at 35 ms per character, used to animate the passwords typed on the
            // hacking screen.
            for (int I = 0; I < Message.Length; I++)
            {
                Console.Write(Message.Substring(I, 1));
                Thread.Sleep(35);
            }
        }
        public static string Read(string Name)
        {
            // An empty name means no prompt prefix and no logging, which the narration prompts
            // use. A non-empty name makes the reply part of the replayed chat.
            if (Name != "")
            {
                Console.Write(Name + " : ");
            }
            Console.CursorVisible = true;
            // The cursor is visible only while the line is being typed and is hidden again right
            // after, matching the hidden cursor of the animations.
            string Result = Console.ReadLine();
            Console.CursorVisible = false;
            if (Name!= "")
            {
                ChatLog.Add(Name + " : " + Result);
            }
            return Result;
        }
        public static void ClearLine()
        {
            // Keys pressed during animations wait in the input buffer. Reading them with no echo
            // removes them so they do not prefill the next ReadLine.
            while (Console.KeyAvailable)
            {
                Console.ReadKey(true);
            }
            // The row is saved because writing a full window width of spaces moves the cursor onto
            // the next row. Restoring column 0 of the saved row puts the prompt on the blanked
            // line.
            int CurrentLine = Console.CursorTop;
            Console.SetCursorPosition(0, Console.CursorTop);
            Console.Write(new string(' ', Console.WindowWidth));
            Console.SetCursorPosition(0, CurrentLine);
        }
        public static void Loading(string Message, int Timer)
        {
            // The message is typed first, then PointLoading is given the same message and
            // duration, and a final dot with a newline ends the line. An empty message, as used on
            // the hacking screen, types nothing before PointLoading.
            WriteInConsole(Message);
            PointLoading(Message,Timer);
            Console.WriteLine(".");
        }
    }
}
