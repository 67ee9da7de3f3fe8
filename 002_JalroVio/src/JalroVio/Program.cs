/*
 * Starts the Windows Forms application. It first checks the OS build and makes sure only one
 * instance runs, then reads the first Config row and asks UpdateUtils for the update status. It
 * then runs one form: Update, Splash or Login. An Available update is optional and a Mandatory one
 * needs OK; declining either ends Main without showing any form. Any exception during startup ends
 * the process silently.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JalroVio
{
    static class Program
    {
        public static readonly char CodeDigit = '2';
        public static readonly char CodeLetter = 'E';
        [STAThread]
        [System.Security.SecuritySafeCritical]
        static void Main()
        {
            try
            {
                // Builds below 7601 only get a notice, and startup still continues.
                if (Environment.OSVersion.Version.Build < 7601)
                    MessageBox.Show("W7,W8,W10");
                // The process name comes from the entry executable's file name, and the count
                // includes this process, so more than one means another copy is running and this
                // one exits.
                if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Count() > 1)
                {
                    MessageBox.Show("Başka bir JalroVio uygulaması çalışmaktadır");
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                SesEntities db = new SesEntities();
                Config conf = db.Config.FirstOrDefault();
                var status = UpdateUtils.GetUpdateStatus();
                if (status == UpdateStatus.Available)
                {
                    if (MessageBox.Show("Yeni güncelleme bulundu\nYükleme yapılsın mı?", "Jalrovio'",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Application.Run(new Update());
                    }
                }
                else if (status == UpdateStatus.Mandatory)
                {
                    if (MessageBox.Show("Zorunlu güncelleme bulundu", "Jalrovio'",
                            MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        Application.Run(new Update());
                    }
                }
                else
                {
                    // When Cfg01 is set, Cfg02 decides between Splash and Login; a missing Config
                    // row or a null Cfg01 goes straight to Login.
                    if (conf != null && conf.Cfg01 != null)
                    {
                        if (conf.Cfg02 != null)
                            Application.Run(new Splash());
                        else
                            Application.Run(new Login());
                    }
                    else
                    {
                        Application.Run(new Login());
                    }
                }
            }
            catch (Exception)
            {
                //ignored
            }
        }
    }
}
