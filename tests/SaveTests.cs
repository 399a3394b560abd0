/*
 * Checks that game saves, loads and HTML exports carry state through files, using the real main
 * window. Each test starts clean through TestGame and points Module1's location settings at fresh
 * paths in the test folder. It then changes state by typing cheats or guesses into a player's
 * answer box and clicks menu items found by field name.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static RGTNG5.Tests.TestGame;

namespace RGTNG5.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// The menu item is found by its field name through reflection, so renaming a designer
        /// field breaks these tests at run time, not at compile time.
        /// </summary>
        private static void Click(MainWindow window, string item)
        {
            Get<ToolStripMenuItem>(window, item).PerformClick();
        }

        [Fact]
        public void DefaultSaveThenLoadRestoresPlayersTurnAndSuddenDeath()
        {
            using (MainWindow window = Start())
            {
                string save = Temp("game.rgtng");
                Module1.accessGameSaveDef(true, true);
                Module1.accessGameSaveLoc(true, save);
                Module1.accessGameLoadDef(true, true);
                Module1.accessGameLoadLoc(true, save);
                Guess(1, "DBZ_VAR_LEVEL 5");
                Guess(1, "DBZ_VAR_POINTS 9");
                P(1).ou_SMDBtn.PerformClick();
                int number = P(1).rndNum;
                // The guess can never equal number: it is 1 when the number is 20 and 20
                // otherwise, so the turn passes to player 2 before the save.
                Guess(1, "" + (number == 20 ? 1 : 20));
                Click(window, "saveGameToolStripMenuItem");
                Assert.True(File.Exists(save));

                // Moves the live state away from what was saved (lock on player 2, turn 1), so the
                // assertions below pass only if the load restores it.
                Module1.resetGame();
                Module1.accessSDMLock(2, true, false);
                Module1.invokeTurn(1);
                Click(window, "loadGameToolStripMenuItem");
                Assert.True(Module1.accessSDM(false, false));
                Assert.Equal(1, Module1.accessSDMLock(P(1), false, false));
                Assert.Equal(2, Module1.accessTurn(false, 0));
                Assert.True(P(2).ou_GuessBtn.Enabled);
                Assert.Equal("Level: 5 (0)", P(1).ou_level.Text);
                Assert.Equal("Guess a number between 1 and 20", P(1).ou_guessANum.Text);
                // After the load, player 2 holds player 1's number, so the next guess is known to
                // be correct.
                Assert.Equal(number, P(2).rndNum);

                Guess(2, "" + number);
                Assert.Equal("Points: 9", P(1).ou_points.Text);
                Assert.Equal("Guess a number between 100 and 200", P(1).ou_guessANum.Text);
            }
        }

        [Fact]
        public void DefaultExportShowsBothPlayersFigures()
        {
            using (MainWindow window = Start())
            {
                string page = Temp("stats.html");
                Module1.accessWebPageDef(true, true);
                Module1.accessWebPageLoc(true, page);
                Guess(1, "DBZ_VAR_WINS 3");
                Guess(1, "1");
                Guess(2, "DBZ_VAR_POINTS 12");
                Click(window, "exportWebPageToolStripMenuItem");
                string html = File.ReadAllText(page);
                // Rows are matched as whole strings, so any change to column order or cell markup
                // fails here.
                Assert.Contains("<tr><td>1</td><td>100 to 200</td><td>1</td><td>3</td><td>1</td><td>1</td></tr>", html);
                Assert.Contains("<tr><td>2</td><td>100 to 200</td><td>1</td><td>0</td><td>0</td><td>12</td></tr>", html);
            }
        }

        [Fact]
        public void AutoSaveAndExportAtAGuessAndAutoLoadAtTheStart()
        {
            string save = Temp("auto.rgtng");
            string page = Temp("auto.html");
            using (Start())
            {
                Module1.accessGameSaveAuto(true, true);
                Module1.accessWebPageAuto(true, true);
                Module1.accessAGameSaveLoc(true, save);
                Module1.accessAWebPageLoc(true, page);
                Guess(1, "DBZ_VAR_LEVEL 3");
                // Temp deleted the page beforehand, so its existence shows that the cheat entry
                // alone set off the auto export.
                Assert.True(File.Exists(page));
                Guess(1, "1");
                Assert.Contains("<td>3</td>", File.ReadAllText(page));
            }
            // ResetModule marks every Module1 setting uninitialized, so the auto-load options must
            // be set after it, or they fall back to their defaults.
            ResetModule();
            Module1.accessGameLoadAuto(true, true);
            Module1.accessAGameLoadLoc(true, save);
            using (Show())
            {
                Assert.Equal("Level: 3 (0)", P(1).ou_level.Text);
                Assert.Equal("Guess a number between 100 and 200", P(1).ou_guessANum.Text);
            }
            ResetModule();
            Module1.accessGameLoadAuto(true, true);
            // With the auto-load file absent, the window still opens and player 1 stays at level
            // 1.
            Module1.accessAGameLoadLoc(true, Temp("missing.rgtng"));
            using (Show())
                Assert.Equal("Level: 1 (0)", P(1).ou_level.Text);
        }
    }
}
