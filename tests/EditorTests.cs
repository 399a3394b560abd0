using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static RGTNG5.Tests.TestGame;

namespace RGTNG5.Tests
{
    public class EditorTests
    {
        private static GTNGeditor OpenEditor(MainWindow window)
        {
            Get<ToolStripMenuItem>(window, "oldGTNGEditorToolStripMenuItem").PerformClick();
            return Application.OpenForms.OfType<GTNGeditor>().Single();
        }

        private static void Click(GTNGeditor editor, string item)
        {
            Get<ToolStripMenuItem>(editor, item).PerformClick();
        }

        private static decimal Number(GTNGeditor editor, string box)
        {
            return Get<NumericUpDown>(editor, box).Value;
        }

        [Fact]
        public void FileValuesAreReadSavedAndReverted()
        {
            using (MainWindow window = Start())
            {
                string file = Temp("old.gtng");
                // One value per line, in this order: start, end, answer, guesses, level, score,
                // quit message, mystery number and three flags.
                string[] values = { "120", "340", "hello", "9", "4", "-15", "did quit", "77", "False", "True", "False" };
                File.WriteAllLines(file, values);
                // Before a file is opened, the editor shows the values Module1 already holds.
                Module1.accessOldStart(true, 150);
                GTNGeditor editor = OpenEditor(window);
                Assert.Equal(150, Number(editor, "startBoxOld"));
                Module1.accessOpenPath(true, file);
                // Reset rereads the file at the open path into every box.
                Click(editor, "resetToolStripMenuItem");
                Assert.Equal(new decimal[] { 120, 340, 9, 4, -15, 77 },
                    new[] { "startBoxOld", "endBoxOld", "guessesBoxOld", "levelBoxOld", "scoreOldBox", "mystNumBoxOld" }.Select(box => Number(editor, box)));
                Assert.Equal("hello", Get<TextBox>(editor, "answerBoxOld").Text);
                Assert.Equal("did quit", Get<TextBox>(editor, "quitMsgBoxOld").Text);
                Assert.Equal(new[] { false, true, false },
                    new[] { "newRndBoxOld", "restAnswBoxOld", "corrBoxOld" }.Select(box => Get<CheckBox>(editor, box).Checked));

                Get<NumericUpDown>(editor, "startBoxOld").Value = 130;
                Get<TextBox>(editor, "quitMsgBoxOld").Text = "quit";
                Click(editor, "saveChangesToolStripMenuItem");
                values[0] = "130";
                values[6] = "quit";
                // Save writes every line back, so only the two edited lines change.
                Assert.Equal(values, File.ReadAllLines(file));

                Get<NumericUpDown>(editor, "levelBoxOld").Value = 8;
                Get<CheckBox>(editor, "corrBoxOld").Checked = true;
                // Reset drops the unsaved edits from the boxes and from Module1, and leaves the
                // file as saved.
                Click(editor, "resetToolStripMenuItem");
                Assert.Equal(4, Number(editor, "levelBoxOld"));
                Assert.Equal(4, Module1.accessOldLevel(false, 0));
                Assert.False(Module1.accessOldAutoCorr(false, true));
                Assert.Equal(values, File.ReadAllLines(file));
            }
        }

        [Fact]
        public void SaveAndRevertOnlyWithAnOpenFile()
        {
            using (MainWindow window = Start())
            {
                GTNGeditor editor = OpenEditor(window);
                ToolStripMenuItem file = Get<ToolStripMenuItem>(editor, "fileToolStripMenuItem");
                // The menu is opened before Enabled is read and closed before the path changes.
                file.ShowDropDown();
                Assert.False(Get<ToolStripMenuItem>(editor, "saveChangesToolStripMenuItem").Enabled);
                Assert.False(Get<ToolStripMenuItem>(editor, "resetToolStripMenuItem").Enabled);
                file.HideDropDown();

                // The file need not exist; setting a path is enough to enable both items.
                Module1.accessOpenPath(true, Temp("open.gtng"));
                file.ShowDropDown();
                Assert.True(Get<ToolStripMenuItem>(editor, "saveChangesToolStripMenuItem").Enabled);
                Assert.True(Get<ToolStripMenuItem>(editor, "resetToolStripMenuItem").Enabled);
                file.HideDropDown();
            }
        }
    }
}
