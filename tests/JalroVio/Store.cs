using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AudioStore;
using JalroVio;

namespace Tests.JalroVio {
    /// <summary>
    /// One stand-in store for the test run, an ApplicationData of its own, and a fresh database
    /// for each test.
    /// </summary>
    public class Store : IDisposable {
        public const string Email = "okur@store.example", Password = "gizli123";
        static readonly string AppData = Path.Combine(Path.GetTempPath(), "jalrovio-tests-" + Guid.NewGuid().ToString("N"));
        static AudioStoreServer server;

        public AudioStoreServer Server => server;

        public Store() {
            if (server == null) {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
                server = new AudioStoreServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storedata"), 8091);
            }
            server.Purchases.Clear();
            var database = AudioStoreUtils.GetDataPath() + "data.sqlite";
            if (File.Exists(database)) File.Delete(database);
            foreach (var folder in new[] { AudioStoreUtils.GetPicturePath(), AudioStoreUtils.GetAudioPath() })
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        /// <summary>Hides the test's windows (disposing one would run its selection handlers).</summary>
        public void Dispose() {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
                form.Hide();
                if (form is global::JalroVio.JalroVio) FakeOutput.Set(form, "wavePlayer", null);
            }
        }

        /// <summary>Runs the message loop until the condition holds; false on time-out.</summary>
        public static bool Until(Func<bool> done, int milliseconds = 15000) {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!done()) {
                if (DateTime.UtcNow > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);

        /// <summary>Signs in through the Login window and waits for the main window.</summary>
        public static global::JalroVio.JalroVio SignIn() {
            var login = new Login();
            login.Show();
            login.Controls["txtEmail"].Text = Email;
            login.Controls["txtPassword"].Text = Password;
            ((Button)login.Controls["btnLogin"]).PerformClick();
            Until(() => Open<global::JalroVio.JalroVio>() != null);
            return Open<global::JalroVio.JalroVio>();
        }
    }
}
