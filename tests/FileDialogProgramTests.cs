/*
 * Runs the file-dialog program's entry point inside the test process with positional arguments,
 * and checks both the dialog it opens and what it prints. A second thread polls
 * Application.OpenForms until the dialog form is visible, reads the FileDialog from the form's
 * private "owner" field, and runs the test's action on the form's thread. Console.Out is swapped
 * for a StringWriter around the run to capture the printed paths. Tests run one at a time because
 * Console.Out and the open-forms list are shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EOLAppOpenFileDialog;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Runs 001's Program.Main as the process does and drives Mono's dialog form from another thread.
    public class FileDialogProgramTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        // Starts the program with args, hands the open dialog to act (on the dialog's thread), returns what was printed.
        static string Run(string[] args, Action<FileDialog> act)
        {
            var output = new StringWriter();
            var saved = Console.Out;
            Console.SetOut(output);
            try
            {
                var driver = new Thread(() =>
                {
                    Form form = null;
                    // Polls every 50 ms, up to 200 times, which is about 10 seconds in all, for
                    // the dialog to appear.
                    for (int i = 0; i < 200 && form == null; i++)
                    {
                        Thread.Sleep(50);
                        form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                    }
                    var dialog = (FileDialog)form.GetType().GetField("owner", Any).GetValue(form);
                    // Invoke runs act on the thread that owns the form, as Windows Forms controls
                    // require. It also blocks the driver until act returns.
                    form.Invoke((Action)(() => act(dialog)));
                });
                driver.Start();
                // Main runs on the test thread and shows the dialog there, so each act must close
                // the dialog, by Cancel or Open, for this call to return.
                typeof(FileDialogParams).Assembly.EntryPoint.Invoke(null, new object[] { args });
                // Join makes sure act has finished before the captured output is read.
                driver.Join();
            }
            finally { Console.SetOut(saved); }
            return output.ToString();
        }

        /// <summary>
        /// Reads the dialog's private button by its field name and clicks it in code, as a user
        /// would.
        /// </summary>
        static void Click(FileDialog dialog, string button) => ((Button)typeof(FileDialog).GetField(button, Any).GetValue(dialog)).PerformClick();

        static string NewFolder(params string[] files)
        {
            // A new GUID in the folder name gives each call a folder of its own. Each file holds
            // just "x", since only the names matter.
            string dir = Path.Combine(Path.GetTempPath(), "fdtest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var f in files) File.WriteAllText(Path.Combine(dir, f), "x");
            return dir;
        }

        [Fact]
        public void PositionalArgumentsReachTheDialog()
        {
            string dir = NewFolder();
            FileDialog seen = null;
            // Arguments are multi-select, restore directory, filter, initial directory and default
            // extension. "TRUE" in capitals checks that the flag is read regardless of case.
            Run(new[] { "TRUE", "false", "Text files|*.txt", dir, "txt" }, d => { seen = d; Click(d, "cancelButton"); });
            Assert.True((bool)typeof(FileDialog).GetField("multiSelect", Any).GetValue(seen));
            Assert.False(seen.RestoreDirectory);
            Assert.Equal("Text files|*.txt", seen.Filter);
            Assert.Equal(dir, seen.InitialDirectory);
            Assert.Equal("txt", seen.DefaultExt);
        }

        [Fact]
        public void ConfirmedChoicePrintsEachPathOnItsOwnLine()
        {
            string dir = NewFolder("a.txt", "b.txt");
            string printed = Run(new[] { "true", "false", "Text files|*.txt", dir }, d =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(d)).Text = "\"a.txt\" \"b.txt\"";
                Click(d, "openSaveButton");
            });
            var lines = printed.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            // The lines are sorted before comparing, so the order in which the paths were printed
            // doesn't matter.
            Assert.Equal(new[] { Path.Combine(dir, "a.txt"), Path.Combine(dir, "b.txt") }, lines.OrderBy(l => l));
        }

        [Fact]
        public void CancelPrintsNothing()
        {
            string dir = NewFolder("a.txt");
            // The output after Cancel must be exactly empty, not even a line break.
            Assert.Equal("", Run(new[] { "false", "false", "Text files|*.txt", dir }, d => Click(d, "cancelButton")));
        }
    }
}
