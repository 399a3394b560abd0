using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Module1 is all statics and the forms share them, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RGTNG5.Tests
{
    // A fresh start for each test: the settings and log go to a folder of the test's own, every
    // Module1 setting is back at its first-access default, and the main window is shown.
    internal static class TestGame
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "rgtng5-tests-" + Guid.NewGuid().ToString("N"));

        static TestGame()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        }

        public static void ResetModule()
        {
            foreach (FieldInfo field in typeof(Module1).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            {
                if (field.Name.EndsWith("Initialized") && field.FieldType == typeof(bool))
                    field.SetValue(null, false);
                else if (field.Name.EndsWith("Init") && field.FieldType == typeof(uint))
                    field.SetValue(null, 0u);
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
        }

        public static void DeleteFiles()
        {
            foreach (int mode in new[] { 1, 2 })
            {
                File.Delete(Module1.settingsPath(mode));
                File.Delete(Path.ChangeExtension(Module1.settingsPath(mode), ".log"));
            }
        }

        public static MainWindow Start()
        {
            DeleteFiles();
            ResetModule();
            Module1.accessAITime(true, 0);
            return Show();
        }

        public static MainWindow Show()
        {
            MainWindow window = new MainWindow();
            window.Show();
            return window;
        }

        public static string Temp(string name)
        {
            string path = Path.Combine(Folder, name);
            File.Delete(path);
            return path;
        }

        public static player P(int id)
        {
            return Module1.getBIPlayer(id);
        }

        public static void Guess(int id, string text)
        {
            P(id).ou_answerBox.Text = text;
            P(id).ou_GuessBtn.PerformClick();
        }

        // A computer's guess runs from a timer: the message loop runs until the turn has come.
        public static void WaitForTurn(int turn)
        {
            for (int pass = 0; pass < 500 && Module1.accessTurn(false, 1) != turn; pass++)
            {
                System.Threading.Thread.Sleep(2);
                Application.DoEvents();
            }
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }
}
