using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalroVio;
using JalroVio.AudioStoreServiceReference;
using Lorvavik.Utility.Security;
using Xunit;

namespace Tests.JalroVio {
    public class StartTests : IDisposable {
        readonly Store store = new Store();
        public void Dispose() => store.Dispose();

        /// <summary>
        /// Writes the saved sign-in that Splash starts from: e-mail, password and member key, each
        /// AES-encrypted, in a single Config row.
        /// </summary>
        static void SaveSignIn(string password) {
            using (var db = new SesEntities()) {
                db.Config.Add(new Config { Cfg01 = Crypto.AESEncrypt(Store.Email), Cfg02 = Crypto.AESEncrypt(password), Cfg03 = Crypto.AESEncrypt("MEMBERKEY0001") });
                db.SaveChanges();
            }
        }

        [Fact]
        public void StartWithoutSavedSignInWarnsAndOpensLogin() {
            Assert.Equal(new[] { "W7,W8,W10", "Login" }, Store.RunProgram());
        }

        [Fact]
        public void SecondCopySaysSoAndExits() {
            var name = Path.GetFileNameWithoutExtension(typeof(Login).Assembly.Location);
            var copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(copy);
            File.Copy("/bin/sleep", Path.Combine(copy, name));
            // The test host is not named JalroVio, so two processes of that name stand for this
            // copy and the other one.
            var others = new[] { Process.Start(Path.Combine(copy, name), "30"), Process.Start(Path.Combine(copy, name), "30") };
            try {
                // Gives both copies time to appear in the process list before the program looks
                // for them.
                Thread.Sleep(300);
                Assert.Equal(new[] { "W7,W8,W10", "Başka bir JalroVio uygulaması çalışmaktadır" }, Store.RunProgram());
            }
            finally {
                // Kills the sleepers at once so they do not outlive the test by up to 30 seconds.
                foreach (var other in others) other.Kill();
                Directory.Delete(copy, true);
            }
        }

        [Fact]
        public void LoginChecksFieldsRefusesAWrongPasswordAndStoresTheBooks() {
            var login = new Login();
            login.Show();
            var button = (Button)login.Controls["btnLogin"];
            Assert.Equal(new[] { "E-posta ve şifre giriniz." }, Modal.Answer(() => button.PerformClick()));

            login.Controls["txtEmail"].Text = Store.Email;
            login.Controls["txtPassword"].Text = "yanlış";
            // The button comes back enabled once the refused request returns. The pause and
            // DoEvents let the error box open inside Answer rather than after it returns.
            var texts = Modal.Answer(() => { button.PerformClick(); Store.Until(() => button.Enabled); Thread.Sleep(300); Application.DoEvents(); });
            Assert.Equal(new[] { "E-posta veya şifre hatalı." }, texts);
            Assert.Null(Store.Open<global::JalroVio.JalroVio>());

            var main = Store.SignIn();
            Assert.NotNull(main);
            using (var db = new SesEntities()) {
                var config = db.Config.Single();
                Assert.Equal(Store.Email, Crypto.AESDecrypt(config.Cfg01));
                Assert.Equal(Store.Password, Crypto.AESDecrypt(config.Cfg02));
                Assert.Equal("MEMBERKEY0001", Crypto.AESDecrypt(config.Cfg03));
                Assert.Equal(new[] { 1, 2 }, db.Book.Select(b => b.Id).OrderBy(i => i).ToArray());
                Assert.Equal(6, db.Chapter.Count());
            }
            // Free books list on the second tab; the first is empty and says so.
            Assert.Equal(2, Store.Field<DataGridView>(main, "DataGridView_AddBook").Rows.Count);
            Assert.Equal(0, Store.Field<DataGridView>(main, "DataGridView_BookList").Rows.Count);
            Assert.True(Store.Field<Label>(main, "Label_NoBook").Visible);
            // The cover may arrive after SignIn returns, so its file is waited for, up to Until's
            // 15-second default.
            Assert.True(Store.Until(() => File.Exists(AudioStoreUtils.GetPicturePath() + "BOOKKEY-000002_kapak.jpg")));
        }

        [Fact]
        public void SplashSignsInWithTheSavedSignInAndRefreshesTheBooks() {
            SaveSignIn(Store.Password);
            new Splash().Show();
            Assert.True(Store.Until(() => Store.Open<global::JalroVio.JalroVio>() != null));
            Assert.Null(Store.Open<Splash>());
            using (var db = new SesEntities())
                Assert.Equal(2, db.Book.Count());
        }

        [Fact]
        public void SplashOpensLoginWhenTheSavedSignInIsRefused() {
            SaveSignIn("eski");
            new Splash().Show();
            Assert.True(Store.Until(() => Store.Open<Login>() != null));
            Assert.Null(Store.Open<global::JalroVio.JalroVio>());
        }

        [Fact]
        public void SplashLoginButtonOpensLoginInstead() {
            SaveSignIn(Store.Password);
            var splash = new Splash();
            splash.Show();
            ((Button)splash.Controls.Cast<Control>().Single(c => c is Button)).PerformClick();
            // Runs the message loop for the full three seconds, since a condition that is always
            // false never ends it early. That gives a sign-in begun before the click time to open
            // the main window if it were going to.
            Store.Until(() => false, 3000);
            Assert.NotNull(Store.Open<Login>());
            Assert.Null(Store.Open<global::JalroVio.JalroVio>());
        }

        [Fact]
        public void ProcessBookListAddsAndUpdates() {
            var chapter = new ChapterDTO { Id = 7, Name = "Bir", Sort = 2, FileSizeAsByte = 10, ChapterKey = "K7" };
            var dto = new MemberBookDTO { BookId = 5, BookKey = "BOOKKEY-000005", Name = "Eski", ImageSign = "a", IsFree = false, Chapters = new[] { chapter } };
            var result = new GetBookListResult { Books = new[] { dto } };
            // Each call and each check uses its own context, so the asserts read what was saved
            // rather than entities the writing context still tracks.
            using (var db = new SesEntities()) Login.ProcessBookList(result, db);
            using (var db = new SesEntities()) {
                var book = db.Book.Single();
                Assert.Equal(("Eski", false, false), (book.Name, book.ImageNeedsUpdate, book.Hidden));
                Assert.Equal((5, 2, "K7"), (db.Chapter.Single().BookRef, db.Chapter.Single().SortOrder, db.Chapter.Single().ChapterKey));
            }

            // result still holds dto and chapter, so changing them changes the second list: a new
            // name and image sign, a renamed chapter 7 and a new chapter 8 with no name.
            dto.Name = "Yeni";
            dto.ImageSign = "b";
            chapter.Name = "İki";
            dto.Chapters = new[] { chapter, new ChapterDTO { Id = 8, Sort = 3 } };
            using (var db = new SesEntities()) Login.ProcessBookList(result, db);
            using (var db = new SesEntities()) {
                var book = db.Book.Single();
                // The changed ImageSign marks the book's image for update; after the first call
                // that flag was false.
                Assert.Equal(("Yeni", true), (book.Name, book.ImageNeedsUpdate));
                Assert.Equal(new[] { "İki", null }, db.Chapter.OrderBy(c => c.Id).Select(c => c.Name).ToArray());
            }
        }
    }
}
