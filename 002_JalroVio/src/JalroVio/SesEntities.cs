using System;
using System.Collections.Generic;
using System.IO;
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
        public class PlayerState
        {
            public Chapter CurrentChapter;
            public List<Chapter> Chapters = new List<Chapter>();
            public WaveStream AudioStream;
            public bool AutoPlay;
            public List<Chapter> DownloadChapters;
            public long DownloadedBytes;
            public DateTime? StopTime;
        }

        public static string Ⴍ(int id, int a, int b, int c) => "c" + (id ^ c).ToString("x");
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
