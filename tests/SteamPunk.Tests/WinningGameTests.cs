/*
 * Plays a full winning session and expects exit code 0. It follows a different path from the other
 * endings: it answers 'n' to the first question, lets the timed question expire, and tries wrong
 * inputs and 'indice' hints at many prompts. Each wrong input must bring back a prompt or a hint
 * instead of ending the game. Finally it waits for the long self-destruct sequence and presses
 * keys through two closing prompts.
 */
using Xunit;

namespace SteamPunk.Tests
{
    public class WinningGameTests
    {
        [Fact]
        public void AWholeGameBringsTheSteamMachineDown()
        {
            using Game Game = new Game();
            // Answering 'n' here leads to a question about the ReadMe that the 'oui' and 'y'
            // answers of the other tests never reach.
            Game.Answer("(y/n)", "n");
            Game.Answer("Avez vous lu le ReadMe.txt ? (y/n)", "y");
            Game.Answer("Quel est son nom ?", "Steam Machine");
            Game.See("Vous avez 5 secondes");
            // The countdown must reach 1 while Reader waits, before the timeout's message. Each
            // tick blanks a row, and the early ones can split the question line, so the 1 is
            // found between the blank rows of its own tick and the next.
            Game.See(Game.BlankRow + "1" + Game.BlankRow);
            Game.See("Vous n'avez rien répondu.");
            Game.See("Veuillez appuyer Rapidement, Deux fois, sur la touche Entrée.");
            // Two empty lines answer the request to press Enter twice quickly.
            Game.Type("");
            Game.Type("");
            // An empty nickname is rejected, and the same prompt comes back.
            Game.Answer("Veuillez entrer votre pseudonyme :", "");
            Game.Answer("Veuillez entrer votre pseudonyme :", "Moody");
            Game.See("Logan : Eh salut Moody !");
            Game.Answer("Logan : Comment ça va ?", "Bien et toi ?");

            // An answer that is neither choice makes the choice prompt appear again, and choosing
            // 'Refuser' here does not end the game.
            Game.Answer("(Accepter/Refuser)", "Pourquoi ?");
            Game.Answer("(Accepter/Refuser)", "Refuser");
            Game.See("Moody : Bien et toi ?");
            Game.Answer("dis 'SteamPunk' !", "non");
            // The lower-case 'steampunk' is accepted on the second request, so the game matches
            // this word without regard to case.
            Game.Answer("Logan : Allez s'il te plait : dis 'SteamPunk' ! :(", "steampunk");

            Game.Answer("Logan : T'as trouvé quoi ?", "une batterie");
            Game.See("Logan : J'imagine que c'est pas la première fois que je te vois.");
            Game.Answer("Logan : Tu me ramènes quoi cette fois ci ?", "des pommes");
            // 'indice' is not taken as an answer: it brings a hint and a new question.
            Game.Answer("Logan : Qu'est ce que t'as pour moi ?", "indice");
            Game.See("Logan : Je disais donc que j'ai besoin d'une Commande de Fruits laissée sur Twitch par Brumevent !");
            Game.Answer("Logan : Alors, ça t'a aidé ? Tu me ramène quoi ?", "!patate");
            Game.See("Logan : Super ! Je commence à croire en toi.");
            Game.See("Logan : Il va falloir rester éveillé Moody!");

            // 'Code refusé.' appears before the player has typed any code.
            Game.See("Code refusé.");
            Game.Answer("Logan : Dis moi ce que je dois essayer !", "G6H8R");
            Game.See("Veuillez entrer votre Steam Guard : G 6 H 8 R");
            Game.See("Code refusé.");
            Game.See("Logan : C'est presque ça, je le sais !");
            Game.Answer("Logan : Tu as trouvé ?", "ABCDE");
            Game.See("Veuillez entrer votre Steam Guard : A B C D E");
            Game.Answer("Logan : T'as pas trouvé autre chose ?", "A1 B2C");
            // Codes are echoed in upper case with one space between characters, and the space the
            // player typed is dropped, so 'A1 B2C' becomes 'A 1 B 2 C'.
            Game.See("Veuillez entrer votre Steam Guard : A 1 B 2 C");
            Game.See("Logan : Toujours pas ça.");
            Game.Answer("Logan : T'as pas trouvé autre chose ?", "indice");
            Game.Answer("Logan : T'as déjà vu ce code.", "g68hr");
            // 'g68hr' is accepted: it swaps the H and 8 of the refused 'G6H8R', and the echo shows
            // it in upper case.
            Game.See("Veuillez entrer votre Steam Guard : G 6 8 H R");
            Game.See("Code Accepté.");
            Game.See("SteamCore (Execute Disable) protection: active");
            Game.See("Logan : Yes, bien joué Moody, ça a fonctionné !");
            Game.See("Vérification des points");
            Game.See("Vérification terminée");

            Game.Answer("Logan : Alors, tu as trouvé quelque chose ?", "daft punk");
            Game.See("Logan : Ah bah c'est marrant que tu parles de ça");
            Game.Answer("Logan : C'est pas ça le mot de passe, mais tu dois être sur la bonne voie !", "mot de passe");
            // Password guesses are echoed in upper case, and a wrong guess leads on to a hint
            // prompt.
            Game.See("Password : MOT DE PASSE");
            Game.See("##     ## ######   ## ## ##  ##  ######   ##     ##");
            Game.Answer("Logan : Si tu veux, tu peux toujours taper 'indice' si t'as besoin d'aide.", "indice");
            Game.Answer("Logan : T'as le droit d'utiliser les internets si tu veux.", "human after all");
            Game.See("Password : HUMAN AFTER ALL");
            Game.See("##   #### ########  ##     ## ## ## ##    ##    ######   ##     ##");

            // Seconds: 300 lets See wait up to 300 seconds for this message, which covers the long
            // run that follows the accepted password.
            Game.See("Error : No back up found", Seconds: 300);
            Game.See("Self-destruct sequence initiated");
            Game.See("Steam Machine destroyed");
            Game.See("./Exit");
            Game.See("Logan : J'aurais rien pu faire sans toi Moody!");
            Game.See("Logan Has Left");
            Game.See("Appuyez sur une touche pour continuer.");
            // Each empty Type answers one key prompt, and two are needed before the process can
            // exit.
            Game.Type("");
            Game.See("Brinevo");
            Game.See("Press Any Key To Exit");
            Game.Type("");
            Assert.Equal(0, Game.ExitCode());
        }
    }
}
