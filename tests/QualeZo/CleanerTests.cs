/*
 * Tests the Cleaner form against a temporary profile folder. The constructor points Cleaner's
 * static profile location at a fresh temp directory, adds a file under Data/Books and a
 * settings.xml beside it, and then creates the form; Dispose removes the form and the folder. The
 * tests press the form's buttons, or call its rights check, through Modal.Answer, which collects
 * the message box texts. They then assert which folders remain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using QualeZo;
using Xunit;

namespace Tests.QualeZo {
    public class CleanerTests : IDisposable {
        readonly string appData = Path.Combine(Path.GetTempPath(), "appdata-" + Guid.NewGuid().ToString("N"));
        readonly Cleaner cleaner;

        public CleanerTests() {
            // Must be set before new Cleaner(), so that the form's profile and data paths land in
            // this temp folder.
            Cleaner.UserProfilePath = appData;
            Directory.CreateDirectory(Path.Combine(appData, "Lanroria Kitap", "Data", "Books"));
            File.WriteAllText(Path.Combine(appData, "Lanroria Kitap", "Data", "Books", "a.bin"), "x");
            File.WriteAllText(Path.Combine(appData, "Lanroria Kitap", "settings.xml"), "x");
            cleaner = new Cleaner();
        }

        public void Dispose() {
            cleaner.Dispose();
            // A test may already have deleted the whole folder, hence the existence check.
            if (Directory.Exists(appData)) Directory.Delete(appData, true);
        }

        static T Control<T>(Form form, string name) where T : Control => (T)form.Controls[name];

        List<string> Click(string button) {
            cleaner.Show();
            // The form is shown first so that the button can be selected, which PerformClick needs
            // before it raises the click.
            return Modal.Answer(() => Control<Button>(cleaner, button).PerformClick());
        }

        [Fact]
        public void StartShowsInfoAndVersionAndEndsRunningPrograms() {
            var copy = Path.Combine(appData, "Lanroria Kitap");
            // A copy of /bin/sleep under the program's own name inside the profile folder stands
            // for the running program; it sleeps 60 seconds, and the 300 ms pause lets it start.
            File.Copy("/bin/sleep", copy + "/Lanroria Kitap");
            var running = Process.Start(new ProcessStartInfo(copy + "/Lanroria Kitap", "60") { UseShellExecute = false });
            Thread.Sleep(300);

            cleaner.Show();

            Assert.Contains("v" + typeof(Cleaner).Assembly.GetName().Version, cleaner.Text);
            Assert.Contains(cleaner.Line1, Control<RichTextBox>(cleaner, "txtInfo").Text);
            Assert.Contains(cleaner.Line3, Control<RichTextBox>(cleaner, "txtInfo").Text);
            // Showing the form is expected to end that process, well within 5 seconds.
            Assert.True(running.WaitForExit(5000));
        }

        [Fact]
        public void RepairDeletesOnlyTheDataFolder() {
            var texts = Click("btnClearProfileData");

            // The Data folder is gone, but settings.xml next to it remains, so repair stops at the
            // data folder.
            Assert.False(Directory.Exists(cleaner.SKDataPath));
            Assert.True(File.Exists(Path.Combine(cleaner.SKProfilePath, "settings.xml")));
            Assert.Equal(cleaner.SKDataPath, Control<TextBox>(cleaner, "txtResultPath").Text);
            Assert.Equal(new[] { cleaner.DoneMessage }, texts);
        }

        [Fact]
        public void CleanDeletesTheWholeProfileAndAMissingOneIsReported() {
            var texts = Click("btnClearProfile");
            Assert.False(Directory.Exists(cleaner.SKProfilePath));
            Assert.Equal(new[] { cleaner.DoneMessage }, texts);

            // The second click finds no profile and reports it in a single message.
            texts = Click("btnClearProfile");
            Assert.StartsWith("Silinecek dizin bulunamadı", Assert.Single(texts));
        }

        [Fact]
        public void CheckRightsDeletesOnlyForAdministrators() {
            var before = Thread.CurrentPrincipal;
            try {
                // A principal for an account outside the Administrators group gets the alert, and
                // the folder is kept.
                Thread.CurrentPrincipal = new WindowsPrincipal(new WindowsIdentity("nobody"));
                var texts = Modal.Answer(() => cleaner.CheckRightsDeleteFolder(cleaner.SKDataPath));
                Assert.Equal(new[] { cleaner.AdminRightsAlert }, texts);
                Assert.True(Directory.Exists(cleaner.SKDataPath));

                // .ci/run puts root into the Administrators group.
                Thread.CurrentPrincipal = new WindowsPrincipal(new WindowsIdentity("root"));
                texts = Modal.Answer(() => cleaner.CheckRightsDeleteFolder(cleaner.SKDataPath));
                Assert.Equal(new[] { cleaner.DoneMessage }, texts);
                Assert.False(Directory.Exists(cleaner.SKDataPath));
            }
            finally {
                // Restored so that later tests on this thread run under the original principal.
                Thread.CurrentPrincipal = before;
            }
        }
    }
}
