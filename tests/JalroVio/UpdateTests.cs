/*
 * Checks how the program handles update documents served locally: the status it works out from the
 * minimum and current versions, the exit after a mandatory update is cancelled or an available one
 * declined, and the download in the update window. Each test runs the program through Store with a
 * config that points at a served document. It then reads back the strings the run returns: message
 * box texts, or values a test stores under the AppDomain's "seen" slot.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalroVio;
using Xunit;

namespace Tests.JalroVio {
    public class UpdateTests : IDisposable {
        readonly Store store = new Store();
        public void Dispose() => store.Dispose();

        /// <summary>
        /// Builds an update document from the two versions and a download source; by default the
        /// source is Setup.msi on the local server at port 8091.
        /// </summary>
        static string Document(string minimum, string current, string source = "http://127.0.0.1:8091/files/Setup.msi") =>
            $"<Update><MinimumVersion>{minimum}</MinimumVersion><CurrentVersion>{current}</CurrentVersion><DownloadSourceUri>{source}</DownloadSourceUri></Update>";

        [Fact]
        public void StatusFollowsTheVersionsAgainstTheRunningOne() {
            // The running file version is 1.0.0.0.
            Assert.Equal(UpdateStatus.None, Status("http://127.0.0.1:8091/files/none.xml"));
            // A bare Update element with no versions gives None, the same as an address that
            // serves nothing.
            Assert.Equal(UpdateStatus.None, Status(Store.ServeUpdate("<Update />")));
            Assert.Equal(UpdateStatus.Mandatory, Status(Store.ServeUpdate(Document("2.0.0.0", "2.0.0.0"))));
            Assert.Equal(UpdateStatus.Available, Status(Store.ServeUpdate(Document("1.0.0.0", "1.1.0.0"))));
            Assert.Equal(UpdateStatus.None, Status(Store.ServeUpdate(Document("1.0.0.0", "1.0.0.0"))));
        }

        /// <summary>
        /// Expects the run to return exactly one string, the status name the lambda stored, and
        /// parses it back into UpdateStatus.
        /// </summary>
        static UpdateStatus Status(string url) =>
            (UpdateStatus)Enum.Parse(typeof(UpdateStatus), Store.RunProgram(Store.ConfigWithUpdateAt(url),
                () => AppDomain.CurrentDomain.SetData("seen", new[] { UpdateUtils.GetUpdateStatus().ToString() })).Single());

        [Fact]
        public void CancellingAMandatoryUpdateOrDecliningAnAvailableOneExits() {
            // Without a lambda the run yields two entries: a fixed first one, then the text of the
            // prompt after which the program exits.
            Assert.Equal(new[] { "W7,W8,W10", "Zorunlu güncelleme bulundu" }, Store.RunProgram(Store.ConfigWithUpdateAt(Store.ServeUpdate(Document("2.0.0.0", "2.0.0.0")))));
            Assert.Equal(new[] { "W7,W8,W10", "Yeni güncelleme bulundu\nYükleme yapılsın mı?" }, Store.RunProgram(Store.ConfigWithUpdateAt(Store.ServeUpdate(Document("1.0.0.0", "1.1.0.0")))));
        }

        [Fact]
        public void UpdateWindowDownloadsTheSetupWithProgress() {
            var served = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storedata", "files", "Setup.msi");
            var seen = Store.RunProgram(Store.ConfigWithUpdateAt(Store.ServeUpdate(Document("1.0.0.0", "1.1.0.0"))), () => {
                var update = new Update();
                var bar = (ProgressBar)update.Controls["pbDownload"];
                var progress = 0;
                // Modal.Answer presses OK on each message box while the window runs, and the loop
                // keeps the highest bar value seen until the window hides itself.
                var texts = Modal.Answer(() => {
                    update.Show();
                    Store.Until(() => { progress = Math.Max(progress, bar.Value); return !update.Visible; });
                });
                texts.Add("progress " + progress);
                AppDomain.CurrentDomain.SetData("seen", texts.ToArray());
            });
            var setup = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JalroVio", "Setup.msi");
            Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(setup));
            // Starting Setup.msi needs Windows Installer: here it fails and says so.
            Assert.Equal(2, seen.Length);
            // Only the failed-start message and this line are recorded, so the bar reached 100
            // before the window closed.
            Assert.Equal("progress 100", seen[1]);

            // A failed download is not kept as the setup.
            Store.RunProgram(Store.ConfigWithUpdateAt(Store.ServeUpdate(Document("1.0.0.0", "1.1.0.0", "http://127.0.0.1:8091/files/none.msi"))), () => {
                var update = new Update();
                Modal.Answer(() => { update.Show(); Store.Until(() => !update.Visible); });
            });
            Assert.False(File.Exists(setup));
        }
    }
}
