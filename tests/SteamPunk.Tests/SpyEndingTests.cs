/*
 * Plays a session in which the timed question is answered with a precise decimal value and expects
 * the spy ending, after which the process exits with code 0. On the way it checks that keys typed
 * too early are discarded and that an empty name gets a reminder.
 */
using System.Threading;
using Xunit;

namespace SteamPunk.Tests
{
    public class SpyEndingTests
    {
        [Fact]
        public void TheExactQuotientOnTheTimedSumIsCaughtAsASpy()
        {
            using Game Game = new Game();
            Game.See("Initialisation");
            Game.See("Si quelqu'un vous a transmis ce programme, c'est qu'il vous fait confiance.");
            // Keys typed while the question is written are drained without being echoed, so the
            // prompt row is blanked right after the question.
            Game.Type("zzz");
            Game.See("Êtes vous bien au courant de la situation actuelle ? (y/n)\r\n" + Game.BlankRow);
            Game.Type("y");
            // An empty name is refused with a reminder about the ReadMe, and the same question is
            // asked again.
            Game.Answer("Quel est son nom ?", "");
            Game.See("Êtes vous sûr d'avoir BIEN LU le ReadMe.txt ??!");
            Game.Answer("Quel est son nom ?", "la steam machine");
            Game.See("Très bien, nous pouvons continuer.");
            Game.See("Vous avez 5 secondes");
            Thread.Sleep(3000);
            // The comma is the decimal separator here; this exact quotient draws the spy verdict,
            // while the whole number '3' in the refusal test is approved.
            Game.Type("3,4615");
            Game.See("Analyse en cours");
            Game.See("Vile espion, vous vous êtes aidé de la machine !");
            Game.See("calculatrice casio Scientifique.");
            Assert.Equal(0, Game.ExitCode());
        }
    }
}
