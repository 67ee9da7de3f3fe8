/*
 * A Windows Forms window that deletes a desktop application's per-user profile folder under the
 * roaming application data directory. On load it ends any running processes of that application,
 * and the info box shows three notice paragraphs. Each button passes one fixed path to
 * DeleteFolder, which deletes that folder recursively and reports the outcome in a message box,
 * with the chosen path echoed in the read-only text box. The Data path lies inside the profile
 * path, so the profile button removes everything the Data button removes and more.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace QualeZo {
    public partial class Cleaner : Form {
        /// <summary>
        /// Both paths read the static UserProfilePath, which is declared further down. Static
        /// initializers run before any instance is built, so it is already set when these instance
        /// fields are initialized.
        /// </summary>
        public string SKDataPath = UserProfilePath + @"\Lanroria Kitap\Data";
        public string SKProfilePath = UserProfilePath + @"\Lanroria Kitap";
        public string Username = Environment.UserName;
        /// <summary>
        /// The constructor joins Line1 to Line3 into the info box, and DoneMessage is shown after a
        /// successful delete.
        /// </summary>
        public string Line1 = "Önemli: Bu uygulamayı çalıştırmakla Lanroria Kitap Windows Masaüstü uygulamasına ait profili temizlemiş olacaksınız. Bu işlemin ardından Lanroria Kitap Windows Masaüstü uygulamasına yeniden giriş yapmanız gerekecektir. Kimi durumlarda kitaplarınızı yeniden indirmeniz veya uygulamanızı yeniden yüklemeniz gerekebilir.";
        public string Line2 = "Uyarı: Lütfen bu uygulamayı yönetici haklarıyla çalıştırdığınızdan emin olunuz, aksi halde uygulama gerekli düzenlemeleri tamamlayamacaktır.";
        public string Line3 = "Kullanım: Uygulamayı yönetici haklarıyla çalıştırdıktan sonra öncelikle 'Profili Tamir Et' butonuna tıklayınız. İşlem tamamlandıktan sonra bu uygulamayı kapatıp Lanroria Kitap Windows Masaüstü uygyulamasını açın. Üye girişi yaptıktan sonra sorununuz düzelmiş olmalı. Sorunun devam etmesi durumunda bu uygulamayı tekrar çalıştırarak 'Profili Temizle' butonuna tıklayınız. Bu durumda tüm kütüphaneniz temizlenecektir. İşlemin ardından bu uygulamayı kapatarak Lanroria Kitap Windows Masaüstü uygulamasını tekrar çalıştırarak üye girişi yapınız ve kitaplarınızı yeniden indiriniz.";
        public string AdminRightsAlert = "Uygulama yönetici hakları ile çalıştırılmamış. Uygulamanın görevlerini yerine getirebilmesi için lütfen uygulamanızı kapatıp yönetici haklarıyla çalıştırınız. Bunun için uygulama simgesine sağ tuşla tıklayıp 'Yönetici Olarak Çalıştır / Run as administrator' seçeneğini seçebilirsiniz.";
        public string DoneMessage = "İşleminiz Tamamlandı. Lütfen bu uygulamayı kapatınız ve Lanroria Kitap Windows Masaüstü uygulamasını çalıştırarak üye girişi yapınız";
        public static string UserProfilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); //C:\Users\Username\AppData\Roaming

        public Cleaner() {
            InitializeComponent();
            // This runs after InitializeComponent because txtInfo is created there, and it
            // replaces the designer's placeholder text. Each pair of NewLine values leaves a blank
            // line between paragraphs.
            txtInfo.Text = Line1 + Environment.NewLine + Environment.NewLine + Line2 + Environment.NewLine + Environment.NewLine + Line3;
        }
        public void CheckRightsDeleteFolder(string GivenPath) {
            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            var principal = (WindowsPrincipal)Thread.CurrentPrincipal;
            var isAdministrator = principal.IsInRole("Administrators");
            if (isAdministrator) {
                txtResultPath.Text = GivenPath;
                try {
                    Directory.Delete(GivenPath, true);
                    MessageBox.Show(DoneMessage);
                }
                catch (DirectoryNotFoundException) {
                    MessageBox.Show("Silinecek dizin bulunamadı. Bu uygulamanın temizleyebileceği bir profil mevcut değil.");
                }
                catch (Exception ex) {
                    MessageBox.Show("Hata : " + ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : ""));
                }
            }
            else {
                MessageBox.Show(AdminRightsAlert);
            }
        }
        public void DeleteFolder(string GivenPath) {
            // The path is shown before the attempt, so it stays visible whether the delete
            // succeeds or fails.
            txtResultPath.Text = GivenPath;
            try {
                // The recursive flag removes the folder with all its files and subfolders. Without
                // it, a non-empty folder would throw an IOException.
                Directory.Delete(GivenPath, true);
                MessageBox.Show(DoneMessage);
            }
            catch (DirectoryNotFoundException) {
                MessageBox.Show("Silinecek dizin bulunamadı. Bu uygulamanın temizleyebileceği bir profil mevcut değil.");
            }
            catch (Exception ex) {
                MessageBox.Show("Hata : " + ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : ""));
            }
        }
        /// <summary>
        /// The button labelled as repair deletes only the Data subfolder and leaves the rest of the
        /// profile in place.
        /// </summary>
        private void btnClearProfileData_Click(object sender, EventArgs e) {
            DeleteFolder(SKDataPath);
        }
        private void btnClearProfile_Click(object sender, EventArgs e) {
            DeleteFolder(SKProfilePath);
        }

        /// <summary>
        /// This runs once before the form is first shown, so the processes are ended before either
        /// button can be pressed. The title set here replaces the designer's title.
        /// </summary>
        private void Cleaner_Load(object sender, EventArgs e) {
            //Set the title of the form with version number.
            this.Text = "Lanroria Kitap Profil Temizleyici v" + Assembly.GetExecutingAssembly().GetName().Version.ToString();

            //Kill the Lanroria Kitap running processes so that they cannot update the settings.
            foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName("Lanroria Kitap")) {
                // Kill does not wait for the process to exit. One that has already ended, or that
                // this account may not end, is left as it is.
                try {
                    process.Kill();
                }
                catch (InvalidOperationException) {
                }
                catch (System.ComponentModel.Win32Exception) {
                }
            }
        }

    }
}
