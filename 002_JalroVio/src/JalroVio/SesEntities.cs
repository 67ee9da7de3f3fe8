using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.EntityFrameworkCore;
using NAudio.Wave;

namespace JalroVio
{
    /// <summary>
    /// The local database, data.sqlite in the data folder; its tables are made when missing.
    /// </summary>
    public class SesEntities : DbContext
    {
        public DbSet<Config> Config { get; set; }
        public DbSet<Book> Book { get; set; }
        public DbSet<Chapter> Chapter { get; set; }
        public DbSet<Bookmarks> Bookmarks { get; set; }

        public SesEntities()
        {
            Database.EnsureCreated();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // SQLite takes the path as it is, so the backslashes of the data path are turned into
            // this system's separators.
            var file = (AudioStoreUtils.GetDataPath() + "data.sqlite").Replace('\\', Path.DirectorySeparatorChar);
            optionsBuilder.UseSqlite("Data Source=" + file);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Books and chapters keep the store's ids.
            modelBuilder.Entity<Book>().Property(b => b.Id).ValueGeneratedNever();
            modelBuilder.Entity<Chapter>().Property(c => c.Id).ValueGeneratedNever();
            modelBuilder.Entity<Bookmarks>().HasOne(b => b.Book).WithMany().HasForeignKey(b => b.BookRef);
            modelBuilder.Entity<Bookmarks>().HasOne(b => b.Chapter).WithMany().HasForeignKey(b => b.ChapterRef);
        }

        /// <summary>
        /// Releases the database file.
        /// </summary>
        public void Cleanup()
        {
            Dispose();
        }

        public static string Ⴄ(long j, int b, int id) => "e" + (id ^ b).ToString("x");
        public static int ႤႣ(CreateParams cp, int j1, int j2) => cp.ClassStyle;
        public static DateTime ႤႤ(int j1, int j2) => DateTime.Now;
        public static IntPtr ႤႭ(ref Message m, int j1, int j2) => m.Result;
        public static bool ႥႠ(Control c, int j1, int j2) => c.Visible;
        public static int ႥႨ(DataGridViewRowCollection rows, int j1, char j2) => rows.Count;
        public static DialogResult ႥႰ(string text, string caption, char j1, int j2) => MessageBox.Show(text, caption);
        public static TimeSpan ႥႳ(WaveStream s, char j1, char j2) => s.CurrentTime;
        public static void ႷႣ<T>(T tb, int value, char j1, int j2) where T : KryptonTrackBar => tb.LargeChange = value;
    }

    /// <summary>
    /// The saved sign-in: e-mail, password and the member security key, each encrypted.
    /// </summary>
    public class Config
    {
        public int Id { get; set; }
        public string Cfg01 { get; set; }
        public string Cfg02 { get; set; }
        public string Cfg03 { get; set; }

        /// <summary>
        /// The main window's state.
        /// </summary>
        public class ႥႭ
        {
            public Chapter Ⴓ;
            public List<Chapter> Ⴍ = new List<Chapter>();
            public WaveStream Ⴜ;
            public bool Ⴈ;
            public List<Chapter> Ⴐ;
            public long Ⴗ;
            public DateTime? ႠႤ;
        }

        public static string Ⴍ(int id, int a, int b, int c) => "c" + (id ^ c).ToString("x");
        public static void ႣႨ(int j1, int j2, char j3) => Application.DoEvents();
        public static void ႣႼ(Form f, FormWindowState s, char j1, int j2) => f.WindowState = s;
        public static Color ႤႥ(int j1, char j2) => Color.Transparent;
        public static void ႤႰ(Form f, int j1, char j2) => f.Close();
        public static int ႥႠ(double v, char j1, int j2) => Convert.ToInt32(v);
        public static DataGridViewRowCollection ႥႰ(DataGridView g, char j1, int j2) => g.Rows;
    }

    public class Chapter
    {
        public int Id { get; set; }
        public int BookRef { get; set; }
        public string BookKey { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
        public int? DurationAsSec { get; set; }
        public string DownloadURL { get; set; }
        public int? FileSizeAsByte { get; set; }
        public string ChapterKey { get; set; }
        public string ValidationHash { get; set; }
        public string ImageURL { get; set; }
        public string ImageSign { get; set; }
        public int? LastPosition { get; set; }
    }
}
