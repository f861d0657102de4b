/*
 * Plays one session through the Game helper up to the invitation to join, then refuses four times.
 * It expects the refusal ending to close the program with exit code 0.
 */
using System.Threading;
using Xunit;

namespace SteamPunk.Tests
{
    public class RefusalEndingTests
    {
        [Fact]
        public void FourRefusalsToJoinTheSteampunksCloseTheProgram()
        {
            using Game Game = new Game();
            Game.Answer("(y/n)", "oui");
            Game.Answer("Êtes vous bien au courant de la situation actuelle ? (y/n)", "y");
            Game.Answer("Quel est son nom ?", "STEAMMACHINE");
            Game.See("Vous avez 5 secondes");
            // The 3-second pause falls inside the 5-second window just announced, so the typed
            // answer arrives before the timeout; the whole number '3' is approved.
            Thread.Sleep(3000);
            Game.Type("3");
            Game.See("Approuvé.");
            Game.Answer("Veuillez entrer votre pseudonyme :", "Moody");
            Game.See("Pseudonyme Enregistré.");
            Game.See("Logan : Eh salut Moody !");
            Game.Answer("Logan : Comment ça va ?", "Bien");
            Game.Answer("(Accepter/Refuser)", "Accepter");
            // Each 'non' is matched against a different, more insistent prompt; only after the
            // fourth do the closing messages appear.
            Game.Answer("dis 'SteamPunk' !", "non");
            Game.Answer("Logan : Allez s'il te plait : dis 'SteamPunk' ! :(", "non");
            Game.Answer("envoie moi juste 'SteamPunk', j'y tiens, et on continue !", "non");
            Game.Answer("un petit 'SteamPunk', je te le demande pour la dernière fois !", "non");
            Game.See("Logan : L'humanité ne te remercie pas.");
            Game.See("Fermeture du programme");
            Assert.Equal(0, Game.ExitCode());
        }
    }
}
