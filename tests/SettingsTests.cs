/*
 * Tests the settings file through its life cycle. A first start with no files writes the defaults,
 * and accessor values round-trip through the Settings dialog and the file. Cancel reverts live
 * edits, and Merge copies a mode-1 configuration into the mode-2 file. FirstStart deletes the
 * files before reloading, while Restart keeps them, so any values read back after it come from
 * disk. Cheat and log keys written straight into the file are checked for their effect once a
 * window opens.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static RGTNG5.Tests.TestGame;

namespace RGTNG5.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Deleting the files first is what sends loadSettings down its first-start path, where it
        /// writes the defaults.
        /// </summary>
        private static void FirstStart()
        {
            DeleteFiles();
            ResetModule();
            Program.loadSettings();
        }

        private static void Restart()
        {
            ResetModule();
            Program.loadSettings();
        }

        [Fact]
        public void FirstStartWritesTheDefaultsAndPlaysWithThem()
        {
            FirstStart();
            // TestGame points XDG_CONFIG_HOME at Folder, and the mode-2 path lands under it, which
            // keeps these runs away from the user's real configuration.
            Assert.StartsWith(Folder, Module1.settingsPath(2));
            Assert.Equal(2, Module1.accessSettSave(false, 0));
            string[] lines = File.ReadAllLines(Module1.settingsPath(2));
            Assert.Equal(19, lines.Length);
            Assert.Equal("Last Web=gameSave.html", lines[0]);
            Assert.Contains("AI Time=1000", lines);
            Assert.Contains("Def Turn=1", lines);
            // Overwriting an existing key keeps the count at 19, so addFileKey replaces the line
            // instead of appending a duplicate.
            Module1.addFileKey("AI Time", "2000", false, 2);
            lines = File.ReadAllLines(Module1.settingsPath(2));
            Assert.Equal(19, lines.Length);
            Assert.Equal("2000", Module1.getFileValue("AI Time", 2));
            // Keys match whole, so AI does not hit AI Time or the other AI keys and yields an
            // empty string.
            Assert.Equal("", Module1.getFileValue("AI", 2));
            using (Show())
            {
                // The default filler fills the answer box, and Def Turn=1 gives player 1 the first
                // turn.
                Assert.Equal("Enter Guess Here", P(1).ou_answerBox.Text);
                Assert.True(P(1).ou_GuessBtn.Enabled);
            }
        }

        [Fact]
        public void DialogShowsSavesAndTheNextStartUsesTheValues()
        {
            FirstStart();
            Module1.accessAITime(true, 2500);
            Module1.accessAISDMOdds(true, 7);
            Module1.accessAIAccur(true, 4);
            Module1.accessDefFiller(true, "Your guess");
            Module1.accessDefTurn(true, 2);
            Module1.accessSplashDur(true, 1500);
            Module1.accessCheatsDis(true, true);
            Module1.accessWebPageDef(true, true);
            Module1.accessGameSaveAuto(true, true);
            Module1.accessGameLoadLoc(true, "/games/load.rgtng");
            Module1.accessAWebPageLoc(true, "auto.html");
            using (Show())
            using (Settings settings = new Settings())
            {
                settings.Show();
                Assert.Equal("Your guess", Get<TextBox>(settings, "defFiller").Text);
                // The dialog shows the AI time in seconds, so 2500 ms appears as 2.5.
                Assert.Equal(2.5m, Get<NumericUpDown>(settings, "AIPlanningTime").Value);
                Assert.Equal(4, Get<TrackBar>(settings, "AIAccur").Value);
                Assert.True(Get<CheckBox>(settings, "disCheats").Checked);
                Assert.Equal("/games/load.rgtng", Get<TextBox>(settings, "lastGameLoadLoc").Text);
                settings.saveBtn.PerformClick();
            }
            string[] lines = File.ReadAllLines(Module1.settingsPath(2));
            // Each line is looked up anywhere in the file, so key order is not checked, only the
            // written values.
            foreach (string line in new[] { "AI Time=2500", "AI SDM Odds=7", "AI Accur=4", "Filler=Your guess", "Def Turn=2", "Splash Dur=1500",
                "Cheat Dis=True", "Web Def=True", "Save Def=False", "Save Auto=True", "Last Load=/games/load.rgtng", "Web Auto Path=auto.html" })
                Assert.Contains(line, lines);

            Restart();
            Assert.Equal(2500, Module1.accessAITime(false, 0));
            Assert.Equal(7, Module1.accessAISDMOdds(false, 0));
            Assert.Equal(4, Module1.accessAIAccur(false, 0));
            Assert.Equal(1500, Module1.accessSplashDur(false, 1));
            Assert.True(Module1.accessWebPageDef(false, false));
            Assert.True(Module1.accessGameSaveAuto(false, false));
            Assert.Equal("/games/load.rgtng", Module1.accessGameLoadLoc(false, ""));
            Assert.Equal("auto.html", Module1.accessAWebPageLoc(false, ""));
            using (Show())
            {
                // Def Turn=2 gives player 2 the first turn, and with cheats disabled the level
                // cheat is ignored, so player 2 stays at level 1 instead of 9.
                Assert.Equal("Your guess", P(1).ou_answerBox.Text);
                Assert.True(P(2).ou_GuessBtn.Enabled);
                Assert.False(P(1).ou_GuessBtn.Enabled);
                Guess(2, "DBZ_VAR_LEVEL 9");
                Assert.Equal(1, P(2).level);
            }
        }

        [Fact]
        public void CancelUndoesChangesAndMergeWritesTheUsersFile()
        {
            FirstStart();
            using (Show())
            {
                using (Settings settings = new Settings())
                {
                    settings.Show();
                    // Merge is disabled while the settings live in mode 2.
                    Assert.False(Get<Button>(settings, "mergeBtn").Enabled);
                    Get<CheckBox>(settings, "disCheats").Checked = true;
                    Get<NumericUpDown>(settings, "defTurn").Value = 2;
                    // Controls write through to Module1 at once, so 0.5 s is already 500 ms before
                    // any Save; this is why Cancel has to put the earlier values back.
                    Assert.True(Module1.accessCheatsDis(false, false));
                    Get<NumericUpDown>(settings, "AIPlanningTime").Value = 0.5m;
                    Assert.Equal(500, Module1.accessAITime(false, 0));
                    Get<Button>(settings, "cancelBtn").PerformClick();
                }
                Assert.False(Module1.accessCheatsDis(false, false));
                Assert.Equal(1, Module1.accessDefTurn(false, 0));

                // With the mode-2 file gone and only a mode-1 file present, the restart picks mode
                // 1.
                File.Delete(Module1.settingsPath(2));
                Module1.createSettingsFile(1);
                Restart();
                Assert.Equal(1, Module1.accessSettSave(false, 0));
                using (Settings settings = new Settings())
                {
                    settings.Show();
                    Get<TextBox>(settings, "defFiller").Text = "merged";
                    // Merge writes the dialog's values into the mode-2 file and leaves the mode-1
                    // file unchanged; the next dialog then shows Merge disabled again.
                    Get<Button>(settings, "mergeBtn").PerformClick();
                }
                Assert.Contains("Filler=merged", File.ReadAllLines(Module1.settingsPath(2)));
                Assert.DoesNotContain("Filler=merged", File.ReadAllLines(Module1.settingsPath(1)));
                using (Settings settings = new Settings())
                {
                    settings.Show();
                    Assert.False(Get<Button>(settings, "mergeBtn").Enabled);
                }
                // Removes both files so that the mode-1 file made here does not outlive the test.
                DeleteFiles();
            }
        }

        // Browse opens each dialog on the stored location, which may be a bare file name.
        [Fact]
        public void LocationsSplitAtTheLastSlashOrBackslash()
        {
            // A bare name has no separator, so the directory is empty and the whole name is the
            // file name; forward slashes and backslashes both split.
            Assert.Equal("", Module1.getDirectory("gameSave.html"));
            Assert.Equal("gameSave.html", Module1.getFileName("gameSave.html"));
            Assert.Equal("/home/me/games", Module1.getDirectory("/home/me/games/save.rgtng"));
            Assert.Equal("save.rgtng", Module1.getFileName("/home/me/games/save.rgtng"));
            Assert.Equal("C:\\games", Module1.getDirectory("C:\\games\\save.rgtng"));
            Assert.Equal("save.rgtng", Module1.getFileName("C:\\games\\save.rgtng"));
        }

        [Fact]
        public void StartupCheatsAndLogFromTheFile()
        {
            FirstStart();
            // Each entry is split at = into key and value; a leading player number aims the
            // startup cheat at that player, and log=yes turns logging on.
            foreach (string key in new[] { "1 level=5", "2 points=40", "1 at_sdm=yes", "2 ac_rndnum=yes", "log=yes" })
                Module1.addFileKey(key.Split('=')[0], key.Split('=')[1], false, 2);
            Restart();
            Assert.True(Module1.accessLogMode(false, false));
            using (Show())
            {
                Assert.Equal(5, P(1).level);
                Assert.Equal(40, P(2).points);
                Assert.True(Module1.accessSDM(false, false));
                Assert.Equal(1, Module1.accessSDMLock(P(1), false, false));
                // ac_rndnum pre-fills only player 2's answer box with its secret number, while
                // player 1 keeps the default filler.
                Assert.Equal("" + P(2).rndNum, P(2).ou_answerBox.Text);
                Assert.Equal("Enter Guess Here", P(1).ou_answerBox.Text);
            }
            // Because log=yes was read at startup, the log file must record the startup access.
            Assert.Contains("Startup Log Accessed", File.ReadAllLines(Module1.logPath()));
        }
    }
}
