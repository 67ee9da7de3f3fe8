using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AudioStore;
using JalroVio;
using System.Text.RegularExpressions;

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

        /// <summary>
        /// Runs Program.Main in an application domain of its own, as the entry point (Main asks for
        /// its entry assembly) and with the given .config, with a timer that closes its message
        /// boxes and windows and reports them. An action runs there instead and reports through
        /// the domain's "seen" data.
        /// </summary>
        public static string[] RunProgram(string configFile = null, CrossAppDomainDelegate action = null) {
            var setup = AppDomain.CurrentDomain.SetupInformation;
            if (configFile != null) setup.ConfigurationFile = configFile;
            // The domains stay loaded: Mono crashes when windows open after a domain that ended
            // its windows with Application.Exit was unloaded. Now and then a new domain cannot
            // open the X display at once: that domain is given up and the run made again.
            for (int attempt = 1; ; attempt++) {
                var domain = AppDomain.CreateDomain("JalroVio", null, setup);
                try {
                    if (action != null)
                        domain.DoCallBack(action);
                    else {
                        domain.DoCallBack(Watch);
                        domain.ExecuteAssembly(typeof(Login).Assembly.Location);
                    }
                    return (string[])domain.GetData("seen");
                }
                catch (Exception e) when (attempt < 3 && e.ToString().Contains("Could not open display")) {
                }
            }
        }

        static void Watch() {
            var seen = new System.Collections.Generic.List<string>();
            AppDomain.CurrentDomain.SetData("seen", seen.ToArray());
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) => {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList()) {
                    seen.Add(Modal.TextOf(form) ?? form.GetType().Name);
                    form.Close();
                }
                AppDomain.CurrentDomain.SetData("seen", seen.ToArray());
            };
            timer.Start();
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

        /// <summary>A copy of the tests' .config whose update address is the given one.</summary>
        public static string ConfigWithUpdateAt(string url) {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(file, Regex.Replace(File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "(key=\"UpdateInfoUrl\" value=\")[^\"]*", "${1}" + url));
            return file;
        }

        /// <summary>Serves an update.xml from the store stand-in and returns its address.</summary>
        public static string ServeUpdate(string xml) {
            var name = "update-" + Guid.NewGuid().ToString("N") + ".xml";
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storedata", "files", name), xml);
            return "http://127.0.0.1:8091/files/" + name;
        }

        /// <summary>Answers one request with the given response and closes; returns its address.</summary>
        public static string AnswerOnce(string response) {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() => {
                using (var client = listener.AcceptTcpClient()) {
                    var stream = client.GetStream();
                    stream.Read(new byte[4096], 0, 4096);
                    var bytes = Encoding.ASCII.GetBytes(response);
                    stream.Write(bytes, 0, bytes.Length);
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            return $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/file";
        }

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);

        public static T Field<T>(object owner, string name) => (T)FakeOutput.Get(owner, name);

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
