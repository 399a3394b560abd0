using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RGTNG5.Tests.TestGame;

namespace RGTNG5.Tests
{
    public class PlayTests
    {
        [Fact]
        public void HumanGuessesTooHighTooLowAndCorrect()
        {
            using (Start())
            {
                // Fixing the secret numbers makes each guess a known miss or hit.
                P(1).rndNum = 150;
                P(2).rndNum = 120;
                // A miss still counts a guess and a point. It also passes the turn and disables
                // the guesser's button.
                Guess(1, "160");
                Assert.Contains("Player 1: Guess Lower", P(1).ou_StatusMsg.Text);
                Assert.Equal("Guesses: 1", P(1).ou_guesses.Text);
                Assert.Equal("Points: 1", P(1).ou_points.Text);
                Assert.Equal(2, Module1.accessTurn(false, 1));
                Assert.False(P(1).ou_GuessBtn.Enabled);
                Assert.True(P(2).ou_GuessBtn.Enabled);

                Guess(2, "110");
                Assert.Contains("Player 2: Guess Higher", P(2).ou_StatusMsg.Text);
                Assert.Equal(1, Module1.accessTurn(false, 1));

                // A hit raises the level and clears the guesses. It draws a new number in the
                // widened 100 to 300 range, and the turn still passes.
                Guess(1, "150");
                Assert.Contains("Player 1: Correct", P(1).ou_StatusMsg.Text);
                Assert.Equal("Level: 2 (0)", P(1).ou_level.Text);
                Assert.Equal("Guesses: 0", P(1).ou_guesses.Text);
                Assert.Equal("Guess a number between 100 and 300", P(1).ou_guessANum.Text);
                Assert.InRange(P(1).rndNum, 100, 300);
                Assert.Equal(2, Module1.accessTurn(false, 1));
            }
        }

        [Theory]
        [InlineData("", "You must enter something")]
        [InlineData("Enter Guess Here", "You must enter something")]
        [InlineData("12a", "Waiting For Guess")]
        [InlineData("-5", "Waiting For Guess")]
        public void RejectedGuessKeepsTheTurn(string text, string status)
        {
            using (Start())
            {
                // A refused guess counts nothing and keeps the turn. Empty or placeholder text
                // adds its own message before the waiting text.
                Guess(1, text);
                Assert.Equal(status + "      Waiting For Guess", P(1).ou_StatusMsg.Text);
                Assert.Equal("Guesses: 0", P(1).ou_guesses.Text);
                Assert.Equal(1, Module1.accessTurn(false, 1));
                Assert.True(P(1).ou_GuessBtn.Enabled);
            }
        }

        // The computer's guesses stay below each too-high guess, or above each too-low one.
        [Theory]
        [InlineData(100, -1)]
        [InlineData(200, 1)]
        public void ComputerNarrowsItsRange(int number, int direction)
        {
            using (Start())
            {
                P(2).ou_AI.Checked = true;
                Assert.False(P(2).ou_GuessBtn.Enabled);
                P(2).rndNum = number;
                // Starts one step outside 100 to 200 so the first computer guess passes the check.
                int last = direction < 0 ? 201 : 99;
                // Stops after five moves, or sooner once a right guess lifts the computer to level
                // 2.
                for (int move = 0; move < 5 && P(2).level == 1; move++)
                {
                    // Player 1's miss hands the turn to the computer.
                    Guess(1, "1");
                    WaitForTurn(1);
                    int guess = int.Parse(P(2).ou_answerBox.Text);
                    Assert.True(direction < 0 ? guess < last : guess > last, "guess " + guess + " after " + last);
                    Assert.InRange(guess, 100, 200);
                    Assert.Equal(1, Module1.accessTurn(false, 1));
                    last = guess;
                }
            }
        }

        [Fact]
        public void ComputerTickedMidRoundGuessesInsideTheRange()
        {
            using (Start())
            {
                P(2).rndNum = 199;
                Guess(1, "1");
                // The too-low 101 narrows player 2's range. A computer ticked now must guess
                // inside that range, not 100 to 200.
                Guess(2, "101");
                Guess(1, "1");
                P(2).ou_AI.Checked = true;
                Assert.InRange(int.Parse(P(2).ou_answerBox.Text), P(2).start, P(2).end);
                WaitForTurn(1);
            }
        }

        // Each computer move returns to the message loop, where a Computer box can be unticked.
        [Fact]
        public void TwoComputersTakeTurnsThroughTheMessageLoop()
        {
            using (Start())
            {
                // A number outside the range, so the first guess always misses.
                P(1).rndNum = 1;
                P(2).ou_AI.Checked = true;
                P(1).ou_AI.Checked = true;
                // Unticked before its queued move runs, so player 2 is left to a human.
                P(2).ou_AI.Checked = false;
                WaitForTurn(2);
                Assert.Equal(1, P(1).guesses);
                Assert.Equal(2, Module1.accessTurn(false, 1));
                Assert.True(P(2).ou_GuessBtn.Enabled);
            }
        }

        [Fact]
        public void SuddenDeathWonByItsStarter()
        {
            using (Start())
            {
                Assert.False(P(1).ou_SMDBtn.Enabled);
                // Level 5 enables Sudden Death for that player only.
                Guess(1, "DBZ_VAR_LEVEL 5");
                Assert.True(P(1).ou_SMDBtn.Enabled);
                Assert.False(P(2).ou_SMDBtn.Enabled);

                P(1).ou_SMDBtn.PerformClick();
                Assert.True(Module1.accessSDM(false, false));
                // Sudden Death uses 1 to 20, and both players chase the same number.
                Assert.Equal("Guess a number between 1 and 20", P(2).ou_guessANum.Text);
                Assert.Equal(P(1).rndNum, P(2).rndNum);
                Assert.False(P(1).ou_SMDBtn.Enabled);

                Guess(1, "" + P(1).rndNum);
                Assert.Equal(1, P(1).wins);
                // The starter's win is counted. Both players drop back to level 1 and the 100 to
                // 200 range.
                Assert.Equal(1, P(1).level);
                Assert.Equal("Guess a number between 100 and 200", P(2).ou_guessANum.Text);
                Assert.Contains("Player 1: has won", P(2).ou_StatusMsg.Text);
                Assert.False(Module1.accessSDM(false, false));
            }
        }

        [Fact]
        public void SuddenDeathCounteredByTheOther()
        {
            using (Start())
            {
                Guess(1, "DBZ_VAR_LEVEL 5");
                Guess(1, "DBZ_VAR_POINTS 7");
                P(1).ou_SMDBtn.PerformClick();
                int number = P(1).rndNum;
                // 20 is a sure miss unless it is the number, and then 1 is.
                Guess(1, "" + (number == 20 ? 1 : 20));
                Assert.Equal(2, Module1.accessTurn(false, 1));
                Assert.False(P(2).ou_SMDBtn.Enabled);

                Guess(2, "" + number);
                Assert.False(Module1.accessSDM(false, false));
                Assert.Equal(0, P(1).wins + P(2).wins);
                // A counter gives no win. The starter keeps level 5 and 7 points but returns to
                // the base range.
                Assert.Equal("Level: 5 (0)", P(1).ou_level.Text);
                Assert.Equal("Points: 7", P(1).ou_points.Text);
                Assert.Equal("Guess a number between 100 and 200", P(1).ou_guessANum.Text);
                Assert.Equal("Level: 1 (0)", P(2).ou_level.Text);
                Assert.Contains("Player 2: has countered Sudden Death", P(1).ou_StatusMsg.Text);
            }
        }

        [Fact]
        public void EachCheatCodeAppliesAndNoneWhileDisabled()
        {
            using (Start())
            {
                player p = P(1);
                var codes = new (string, System.Func<int>)[] {
                    ("EBASE", () => p.ebase), ("SBASE", () => p.sbase), ("LVLUP", () => p.levelUp),
                    ("END", () => p.end), ("START", () => p.start), ("GUESSES", () => p.guesses),
                    ("LEVEL", () => p.level), ("POINTS", () => p.points), ("WINS", () => p.wins),
                    ("RNDNUM", () => p.rndNum) };
                // Values 41 to 50 are assigned in list order, so POINTS gets 48 and RNDNUM gets
                // 50, which the reveal cheat reports.
                int value = 41;
                foreach (var code in codes)
                {
                    Guess(1, "DBZ_VAR_" + code.Item1 + " " + value);
                    Assert.Equal(value++, code.Item2());
                    // Cheats never use up the turn.
                    Assert.Equal(1, Module1.accessTurn(false, 1));
                }

                Guess(1, "DBZ_ACC_RNDNUM");
                Assert.Contains("Player 1: The number is 50", p.ou_StatusMsg.Text);

                Guess(1, "DBZ_LOG_ENA");
                Assert.True(Module1.accessLogMode(false, false));
                Guess(1, "DBZ_LOG_SHOW");
                Form log = Application.OpenForms.Cast<Form>().Single(form => form.Text == "Log");
                // The log window's first control is the ListBox holding the entries.
                Assert.Contains("Guess: Player 1 Clicked Guess Button", ((ListBox)log.Controls[0]).Items.Cast<string>());

                Guess(1, "DBZ_VAR_LEVEL 5");
                Guess(1, "DBZ_ACT_SDM");
                Assert.True(Module1.accessSDM(false, false));
                Assert.Equal(1, Module1.accessSDMLock(p, false, false));

                Module1.accessCheatsDis(true, true);
                Guess(1, "DBZ_VAR_POINTS 3");
                // Points stays at the 48 set earlier.
                Assert.Equal(48, p.points);
                Assert.Equal(1, Module1.accessTurn(false, 1));
            }
        }

        [Fact]
        public void LogWrittenOnlyWhileOn()
        {
            using (Start())
            {
                string logFile = Module1.logPath();
                Guess(1, "1");
                // With logging off, a guess writes no file.
                Assert.False(File.Exists(logFile));

                Module1.accessLogMode(true, true);
                Guess(2, "1");
                Assert.Contains("Guess: Player 2 Clicked Guess Button", File.ReadAllLines(logFile));
            }
        }
    }
}
