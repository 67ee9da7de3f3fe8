/*
 * xUnit tests that drive the main window from outside. They read and set its private fields and
 * call its event handlers by name through the FakeOutput helpers, so a renamed member breaks them
 * only when they run. xUnit builds a new class instance for each test, so each test gets a fresh
 * Store, through which it reaches the local store server, and Dispose releases it. Modal.Answer
 * wraps steps that may open message boxes and returns the texts shown, and Store.Until waits for a
 * condition. The closing and sign-out tests run the window through Store.RunProgram and pass their
 * results back as strings in the domain's data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using JalroVio;
using NAudio.Wave;
using Xunit;
using static Tests.JalroVio.FakeOutput;

namespace Tests.JalroVio {
    public class MainWindowTests : IDisposable {
        /// <summary>
        /// Made anew for each test; its Server is the store server whose Purchases the constructor
        /// fills.
        /// </summary>
        readonly Store store = new Store();
        /// <summary>
        /// global:: is needed because inside Tests.JalroVio the bare name JalroVio would mean that
        /// namespace.
        /// </summary>
        readonly global::JalroVio.JalroVio main;

        public MainWindowTests() {
            // Book 3 is bought, so it lists on the first tab; the free books 1 and 2 on the second.
            store.Server.Purchases.Add("3");
            // The purchase goes in before signing in, since the store reads Purchases when the
            // book list is asked for.
            main = Store.SignIn();
            // Waits until the covers of all three listed books, 1, 2 and 3, are saved as
            // _kapak.jpg files.
            Store.Until(() => Directory.GetFiles(AudioStoreUtils.GetPicturePath(), "*_kapak.jpg").Length == 3);
        }

        public void Dispose() => store.Dispose();

        /// <summary>
        /// Reads a private field of the window by name and casts it, so a wrong type fails at the
        /// cast.
        /// </summary>
        T Control<T>(string name) => (T)Get(main, name);
        /// <summary>
        /// Chapters, CurrentChapter and AudioStream are fields of the window's player state, named
        /// as in Config.PlayerState.
        /// </summary>
        object State => FakeOutput.State(main);
        List<Chapter> Chapters => (List<Chapter>)Get(State, "Chapters");
        Chapter Current => (Chapter)Get(State, "CurrentChapter");
        /// <summary>
        /// Handlers get a null sender and empty arguments, so only handlers that ignore both can be
        /// clicked this way.
        /// </summary>
        static void Click(object window, string handler) => Call(window, handler, null, EventArgs.Empty);
        /// <summary>
        /// Asks the window's own private GetAudioFilePath, so the tests check the very files the
        /// window writes.
        /// </summary>
        static string AudioFile(string bookKey, int chapterId) => (string)typeof(global::JalroVio.JalroVio).GetMethod("GetAudioFilePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { bookKey, chapterId });

        /// <summary>Selects the book's row on its tab.</summary>
        void SelectBook(int id) {
            // The chapter pictures that an earlier selection started finish first: selecting the
            // book again meanwhile would fetch each of them twice into the same file.
            Store.Until(() => false, 300);
            // Book 3, the bought one, is on the first tab; any other id passed here is a free book
            // on the second.
            Control<TabControl>("TabControl1").SelectedIndex = id == 3 ? 0 : 1;
            var grid = Control<DataGridView>(id == 3 ? "DataGridView_BookList" : "DataGridView_AddBook");
            // The grid may fill only after the tab change, so this waits for rows, with a limit of
            // 3000.
            Store.Until(() => grid.Rows.Count > 0, 3000);
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((Book)r.DataBoundItem).Id == id);
            // Clearing first leaves the chosen row as the only selected one, which a single-select
            // grid on Mono does not do by itself.
            grid.ClearSelection();
            row.Selected = true;
        }

        /// <summary>
        /// Starts the download with the timer-start button, then waits for selectedBook to return
        /// to null, which marks the download's end.
        /// </summary>
        void Download(int id) {
            SelectBook(id);
            Click(main, "PictureBox_TimerStart_Click");
            Assert.True(Store.Until(() => Get(main, "selectedBook") == null));
        }

        /// <summary>
        /// Gives the flags of the latest AnimateWindow call, which the panel test compares with the
        /// AW_ constants.
        /// </summary>
        [DllImport("libwin32stub.so")]
        static extern int LastAnimateWindowFlags();

        [Fact]
        public void SelectingABookShowsItsCoverAndChapters() {
            SelectBook(1);
            // The cover file is named after the book key with _kapak.jpg.
            Assert.EndsWith("BOOKKEY-000001_kapak.jpg", Control<FilePictureBox>("PictureBox_BookCover").ImageLocation);
            // Book 1's chapters are 11, 12 and 13, and nothing is downloaded yet, so the player
            // panel and the chapter list stay empty.
            Assert.Equal(new[] { 11, 12, 13 }, Chapters.Select(c => c.Id));
            Assert.False((bool)Get(main, "bookDownloaded"));
            Assert.False(Control<Panel>("Panel_Music").Visible);
            Assert.Equal(0, Control<DataGridView>("DataGridview_ChapterList").Rows.Count);
        }

        [Fact]
        public void DownloadFetchesEveryChapterAndThenTheBookPlaysFromItsLastChapter() {
            // The download keeps to its own chapter list when the player's list changes meanwhile.
            SelectBook(1);
            // An empty result means that no message box opened during the whole download.
            Assert.Empty(Modal.Answer(() => {
                Click(main, "PictureBox_TimerStart_Click");
                Set(State, "Chapters", new List<Chapter>());
                Assert.True(Store.Until(() => Get(main, "selectedBook") == null));
            }));
            // Each chapter file is 4096 + 512 × (id − 10) bytes: 4608 for 11, 5120 for 12 and 5632
            // for 13.
            Assert.All(new[] { 11, 12, 13 }, c => Assert.Equal(4096 + 512 * (c - 10), new FileInfo(AudioFile("BOOKKEY-000001", c)).Length));
            // A fresh context reads the database file, so the flag must have been saved, not only
            // set in memory.
            using (var db = new SesEntities()) Assert.True(db.Book.Single(b => b.Id == 1).IsDownloaded);
            Assert.True(Control<Panel>("Panel_Music").Visible);
            Assert.Equal(3, Control<DataGridView>("DataGridview_ChapterList").Rows.Count);
            Assert.Equal(11, Current.Id);
            // Chapter pictures land under their final names; no temporary file stays.
            Assert.True(Store.Until(() => Directory.GetFiles(AudioStoreUtils.GetPicturePath(), "1*CH0013*").Length == 1));

            // The book's last chapter and that chapter's position come back on the next selection.
            Current.LastPosition = 0;
            // Selecting row 2 makes chapter 13 current, and its position becomes 90 s; moving to
            // book 2 and back reloads book 1.
            Control<DataGridView>("DataGridview_ChapterList").Rows[2].Selected = true;
            Chapters[2].LastPosition = 90;
            SelectBook(2);
            SelectBook(1);
            Assert.Equal(13, Current.Id);
            Assert.Equal(90, Control<KryptonTrackBar>("TrackBar_Position").Value);
            // 90 s shows as 0 hours, 1 minute and 30 seconds.
            Assert.Equal("0 saat 1 dakika 30 sn", Control<Label>("Label_BookInfo_Start").Text);
        }

        [Fact]
        public void DownloadSkipsCompleteChaptersAndStopsOnAnErrorOrACancel() {
            // Nothing listens on port 1 of the loopback here, so any fetch from these addresses
            // fails.
            Download(1);
            SelectBook(1);
            foreach (var chapter in Chapters) chapter.DownloadURL = "http://127.0.0.1:1/none";
            // Complete files are not fetched again, so the dead address is never asked.
            Assert.Empty(Modal.Answer(() => Download(1)));

            // A file off by more than 0.006 percent counts as missing, and its download fails.
            File.AppendAllText(AudioFile("BOOKKEY-000001", 12), "x");
            // One byte more on chapter 12's 5120 bytes is about 0.02 percent off, over the limit.
            // Going to book 2 and back makes the window look at the files again, and it no longer
            // counts the book as downloaded.
            SelectBook(2);
            SelectBook(1);
            Assert.False((bool)Get(main, "bookDownloaded"));
            foreach (var chapter in Chapters) chapter.DownloadURL = "http://127.0.0.1:1/none";
            // Only chapter 12 is fetched, from the dead address, and its failure shows one
            // message.
            Assert.Single(Modal.Answer(() => Download(1)));
            // The start button is back for another try.
            Assert.True(Control<PictureBox>("PictureBox_TimerStart").Visible);

            // A server that sends no length leaves the progress unknown, and the download completes.
            Chapters[1].DownloadURL = Store.AnswerOnce("HTTP/1.0 200 OK\r\n\r\n" + new string('a', 3000));
            // The answer has no Content-Length, so the body ends when the connection closes; its
            // 3000 bytes become chapter 12's file.
            Assert.Empty(Modal.Answer(() => Download(1)));
            Assert.Equal(3000, new FileInfo(AudioFile("BOOKKEY-000001", 12)).Length);
            SelectBook(2);
            SelectBook(1);

            // A cancelled download stops without a message.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try {
                foreach (var chapter in Chapters) chapter.DownloadURL = $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}/slow";
                var texts = Modal.Answer(() => {
                    Click(main, "PictureBox_TimerStart_Click");
                    Store.Until(() => Get(main, "downloadWorker") != null);
                    // This click asks whether to cancel; Yes answers it, and that question is the
                    // one text counted below.
                    Click(main, "Button_MiniPanelHide_Click");
                    Assert.True(Store.Until(() => Get(main, "selectedBook") == null));
                }, DialogResult.Yes);
                Assert.Single(texts);
            }
            finally {
                // Stopping in finally frees the port even when an assert fails.
                silent.Stop();
            }
        }

        [Fact]
        public void PlayIsRefusedByTheFileCheckAndStops() {
            // The store's validation hashes fail the file check, so play is refused with one
            // message, no player is made, and the play button stays.
            Download(1);
            var texts = Modal.Answer(() => Click(main, "PictureBox_Music_Play_Click"));
            Assert.Single(texts);
            Assert.Null(Get(main, "wavePlayer"));
            Assert.True(Control<PictureBox>("PictureBox_Music_Play").Visible);
            Assert.False(Control<PictureBox>("PictureBox_Music_Pause").Visible);

            // A double-click on a chapter plays it, and is refused the same way.
            Assert.Single(Modal.Answer(() => Call(main, "DataGridview_ChapterList_CellMouseDoubleClick", null, null)));
        }

        [Fact]
        public void PositionButtonsAndKeysMoveWithinTheirBounds() {
            Download(1);
            // The asserts below treat the audio as 600 seconds long.
            var output = Into(main, 600);
            var bar = Control<KryptonTrackBar>("TrackBar_Position");
            var stream = (WaveStream)Get(State, "AudioStream");
            bar.Maximum = 600;
            // Sets the bar, clicks the handler and reads where the stream then stands.
            TimeSpan After(string handler, int value) { bar.Value = value; Click(main, handler); return stream.CurrentTime; }
            // Each button jumps 30 s and clamps to 0..600: 590 + 30 = 620 gives 600, 100 + 30 =
            // 130, 20 − 30 gives 0, and 100 − 30 = 70.
            Assert.Equal(600, After("PictureBox_SlideForward_Click", 590).TotalSeconds);
            Assert.Equal(130, After("PictureBox_SlideForward_Click", 100).TotalSeconds);
            Assert.Equal(0, After("PictureBox_SlideBackward_Click", 20).TotalSeconds);
            Assert.Equal(70, After("PictureBox_SlideBackward_Click", 100).TotalSeconds);

            // The position bar seeks and shows the time.
            bar.Value = 125;
            // 125 s shows as 0 hours, 2 minutes and 5 seconds, and it is kept as the chapter's
            // LastPosition.
            Click(main, "TrackBar_Position_ValueChanged");
            Assert.Equal(125, stream.CurrentTime.TotalSeconds);
            Assert.Equal("0 saat 2 dakika 5 sn", Control<Label>("Label_BookInfo_Start").Text);
            Assert.Equal(125, Current.LastPosition);

            // Space pauses while playing; the volume keys step by 5 within 0..100.
            var volume = Control<KryptonTrackBar>("TrackBar_Volume");
            float? set = null;
            // Captures what the window hands on as the volume: 55 on the bar becomes 0.55.
            Set(main, "volumeSetter", new Action<float>(v => set = v));
            void Key(Keys key) => Call(main, "JalroVio_KeyDown", null, new KeyEventArgs(key));
            Key(Keys.Space);
            Assert.Equal(PlaybackState.Paused, output.PlaybackState);
            // A step that would leave 0..100 is skipped, not clamped: 97 + 5 = 102 keeps 97, and 3
            // − 5 = −2 keeps 3.
            volume.Value = 97; Key(Keys.Up); Assert.Equal(97, volume.Value);
            volume.Value = 50; Key(Keys.Up); Assert.Equal(55, volume.Value);
            Assert.Equal(0.55f, set);
            volume.Value = 3; Key(Keys.Down); Assert.Equal(3, volume.Value);

            // An Up key in the focused book list, on book 1's row as a click leaves it, reaches the
            // grid as the message loop hands a key press on. It changes the volume, not the book.
            var books = Control<DataGridView>("DataGridView_AddBook");
            books.Focus();
            books.CurrentCell = books.Rows.Cast<DataGridViewRow>().Single(r => ((Book)r.DataBoundItem).Id == 1).Cells[0];
            volume.Value = 50;
            // 0x100 is WM_KEYDOWN, handed to the grid's window target as the message loop would
            // hand it.
            var up = Message.Create(books.Handle, 0x100, (IntPtr)Keys.Up, IntPtr.Zero);
            books.WindowTarget.OnMessage(ref up);
            Assert.Equal(55, volume.Value);
            // Book 1's row stays the only selected one: the key did not move the grid's selection.
            Assert.Equal(1, ((Book)books.SelectedRows.Cast<DataGridViewRow>().Single().DataBoundItem).Id);
        }

        [Fact]
        public void ChapterMovesStopAtTheEnds() {
            Download(1);
            // Left on the first chapter stays on 11.
            Into(main, 60);
            Call(main, "JalroVio_KeyDown", null, new KeyEventArgs(Keys.Left));
            Assert.Equal(11, Current.Id);
            // Moving on tries to play, which is refused, hence Modal.Answer; the end label then
            // shows chapter 12's two minutes.
            Modal.Answer(() => Call(main, "JalroVio_KeyDown", null, new KeyEventArgs(Keys.Right)));
            Assert.Equal(12, Current.Id);
            Assert.Equal("Bölüm 2", Control<TextBox>("TextBox_ChapterName").Text);
            Assert.Equal("0 saat 2 dakika 0 sn", Control<Label>("Label_BookInfo_End").Text);
            Modal.Answer(() => Click(main, "PictureBox_Next_Click"));
            Assert.Equal(13, Current.Id);
            // On the last chapter, MoveChapter with these arguments reports false and leaves
            // chapter 13 current.
            Assert.False((bool)Call(main, "MoveChapter", 1, true));
            Assert.Equal(13, Current.Id);
        }

        [Fact]
        public void PanelsOpenOneAtATimeAndClose() {
            Download(1);
            var panels = new[] { "Panel_Chapter", "Panel_Bookmark", "Panel_Timer" }.Select(Control<Panel>).ToArray();
            // Lists the locations of the visible panels, so a single location means exactly one
            // panel is open.
            string Shown() => string.Join(",", panels.Where(p => p.Visible).Select(p => p.Location + ""));
            Click(main, "PictureBox_Bookmarks_Click");
            Assert.True(panels[1].Visible);
            // {X=22,Y=82} is Point's ToString form; each panel opens at the same place.
            Assert.Equal("{X=22,Y=82}", Shown());
            // Sliding in at 90 degrees: AW_SLIDE | AW_VER_POSITIVE.
            Assert.Equal(0x40000 | 0x4, LastAnimateWindowFlags());
            Click(main, "PictureBox_Timer_Click");
            Assert.True(panels[2].Visible);
            Assert.Equal("{X=22,Y=82}", Shown());
            // The book panel's Ok opens the chapter panel with the first chapter's row selected.
            Click(main, "Button_AddBook_Ok_Click");
            Assert.True(panels[0].Visible);
            Assert.Equal("{X=22,Y=82}", Shown());
            Assert.True(Control<DataGridView>("DataGridview_ChapterList").Rows[0].Selected);
            Click(main, "Button_ChapterClose_Click");
            // Each close button hides its own panel, leaving none shown.
            Assert.Equal("", Shown());
            Click(main, "PictureBox_Timer_Click");
            Click(main, "Button_TimerClose_Click");
            Click(main, "PictureBox_Bookmarks_Click");
            Click(main, "Button_BookmarkClose_Click");
            Assert.Equal("", Shown());
            // Hiding a shown control slides the other way: AW_SLIDE | AW_HIDE | AW_VER_NEGATIVE.
            panels[1].Show();
            global::JalroVio.JalroVio.Animate(panels[1], global::JalroVio.JalroVio.Effect.Slide, 150, 90);
            Assert.Equal(0x40000 | 0x10000 | 0x8, LastAnimateWindowFlags());
        }

        [Fact]
        public void BookmarksAreAddedListedDeletedAndJumpedTo() {
            // Book 1, bought here, has a bookmark whose chapter this window never loaded.
            using (var db = new SesEntities()) {
                // Unhiding book 1 puts it on the first tab; its bookmark sits 5000 ms into chapter
                // 12.
                db.Book.Single(b => b.Id == 1).Hidden = false;
                db.Bookmarks.Add(new Bookmarks { BookRef = 1, ChapterRef = 12, TimeMillisecond = 5000 });
                db.SaveChanges();
            }
            // Book 3 is downloaded and selected, so the window plays its chapters 31 and 32.
            Download(3);
            SelectBook(3);
            Into(main, 600);
            ((WaveStream)Get(State, "AudioStream")).CurrentTime = TimeSpan.FromSeconds(75);
            Click(main, "PictureBox_AddBookmark_Click");
            var grid = Control<DataGridView>("DataGridView_Bookmark");
            var listed = (List<BookmarkDTO>)grid.DataSource;
            // Times read hours:minutes:seconds without padding: 5000 ms is 0:0:5 and 75 s is
            // 0:1:15.
            Assert.Equal(new[] { ("Bölüm 2", "0:0:5", 5), ("Bölüm 1", "0:1:15", 75) }, listed.Select(b => (b.ChapterName, b.TimeAsString, b.TimeAsSecond)));

            // A double-click jumps to the bookmark's chapter (playing it is refused here).
            Modal.Answer(() => Click(main, "PictureBox_Next_Click"));
            Assert.Equal(32, Current.Id);
            // Row 1 is the new bookmark on chapter 31, so the jump lands there.
            Modal.Answer(() => Call(main, "DataGridView_Bookmark_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 1)));
            Assert.Equal(31, Current.Id);

            // A click on the icon column deletes it, the last row too; other columns do not.
            Click(main, "PictureBox_Bookmarks_Click");
            // A click on column 2 deletes nothing, so both rows stay.
            Call(main, "DataGridView_Bookmark_CellClick", null, new DataGridViewCellEventArgs(2, 1));
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[1].Cells[3];
            // Column 3 is the icon column; deleting row 1 leaves only chapter 12's bookmark.
            Call(main, "DataGridView_Bookmark_CellClick", null, new DataGridViewCellEventArgs(3, 1));
            Assert.Equal("Bölüm 2", ((BookmarkDTO)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).ChapterName);
            Call(main, "DataGridView_Bookmark_CellClick", null, new DataGridViewCellEventArgs(3, 0));
            Assert.Empty((List<BookmarkDTO>)grid.DataSource);
            // A new context finds no bookmarks, so each deletion was saved.
            using (var db = new SesEntities()) Assert.Empty(db.Bookmarks);
        }

        [Fact]
        public void SleepTimerStopsAtItsTimeOrAtTheChapterEnd() {
            Download(1);
            var timers = Control<DataGridView>("DataGridView_Timer");
            // Six choices in minutes; the last, 1000, is the end-of-chapter choice used below.
            Assert.Equal(new[] { 0, 15, 30, 45, 60, 1000 }, ((List<TimerInfoDTO>)Get(main, "timerOptions")).Select(t => t.Minutes));
            void Row(int row) => Call(main, "DataGridView_Timer_CellClick", null, new DataGridViewCellEventArgs(0, row));
            // Row 2 is 30 minutes, so StopTime falls within a minute of now plus 30; row 0 then
            // clears it.
            Row(2);
            Assert.InRange(((DateTime?)Get(State, "StopTime")).Value, DateTime.UtcNow.AddMinutes(29), DateTime.UtcNow.AddMinutes(31));
            Row(0);
            Assert.Null(Get(State, "StopTime"));

            var output = Into(main, 600);
            // A StopTime one second past makes the next tick stop playback, drop the player, clear
            // the time and select row 0.
            Set(State, "StopTime", (DateTime?)DateTime.UtcNow.AddSeconds(-1));
            Click(main, "Timer_Book_Period_Timing_Tick");
            Assert.Equal(PlaybackState.Stopped, output.PlaybackState);
            Assert.Null(Get(main, "wavePlayer"));
            Assert.Null(Get(State, "StopTime"));
            Assert.True(timers.Rows[0].Selected);
            // The closed output's own stop, reported afterwards, does not move on to the next chapter.
            Assert.Empty(Modal.Answer(() => Call(main, "OnPlaybackStopped", output, new StoppedEventArgs())));
            Assert.Equal(11, Current.Id);

            // "End of chapter" stops when the chapter ends instead of moving on.
            Row(5);
            output = Into(main, 600);
            // With row 5, the chapter's end stops playback and stays on 11; with row 0, it moves
            // on to 12, whose refused play needs Modal.Answer.
            Call(main, "OnPlaybackStopped", output, new StoppedEventArgs());
            Assert.Equal((PlaybackState.Stopped, 11), (output.PlaybackState, Current.Id));
            Row(0);
            output = Into(main, 600);
            Modal.Answer(() => Call(main, "OnPlaybackStopped", output, new StoppedEventArgs()));
            Assert.Equal(12, Current.Id);
        }

        [Fact]
        public void ClearDownloadsDeletesTheBooksFiles() {
            Download(1);
            SelectBook(1);
            // Cancel, answered Yes, deletes every chapter file of book 1 and clears its
            // IsDownloaded flag.
            Modal.Answer(() => Click(main, "Button_AddBook_Cancel_Click"), DialogResult.Yes);
            Assert.All(new[] { 11, 12, 13 }, c => Assert.False(File.Exists(AudioFile("BOOKKEY-000001", c))));
            using (var db = new SesEntities()) Assert.False(db.Book.Single(b => b.Id == 1).IsDownloaded);
        }

        [Fact]
        public void WebSiteOpensInTheDefaultBrowser() {
            // A throwaway shell script acts as the browser, writing its arguments to a file beside
            // itself.
            var browser = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > \"$0.out\"\n");
            System.Diagnostics.Process.Start("chmod", $"+x \"{browser}\"").WaitForExit();
            // The command is quoted, so DefaultBrowser.PATH takes the script's path from inside
            // the quotes; %1 is where the address goes.
            using (var key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command"))
                key.SetValue(null, $"\"{browser}\" -- \"%1\"");
            try {
                Click(main, "Label_Header_Click");
                Assert.True(Store.Until(() => File.Exists(browser + ".out")));
                Assert.StartsWith("http", File.ReadAllText(browser + ".out"));
            }
            finally {
                // Removes the whole http key again, even when an assert fails.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("http");
            }
        }

        [Fact]
        public void WindowCastsAShadow() {
            var createParams = (CreateParams)main.GetType().GetProperty("CreateParams", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
            // 0x20000 is CS_DROPSHADOW, the class style that gives the window its shadow.
            Assert.Equal(0x20000, createParams.ClassStyle & 0x20000);
        }
    }
}

namespace Tests.JalroVio {
    /// <summary>
    /// Closing and signing out end the program, so each runs in an application domain of its own.
    /// </summary>
    public class WindowEndTests : IDisposable {
        readonly Store store = new Store();
        public void Dispose() => store.Dispose();

        /// <summary>
        /// Fills an empty database with a saved sign-in, book 3 and its one 60-second chapter, then
        /// shows the window without going through Login.
        /// </summary>
        static global::JalroVio.JalroVio Window() {
            using (var db = new SesEntities()) if (!db.Book.Any()) {
                db.Config.Add(new Config { Cfg01 = "a", Cfg02 = "b" });
                db.Book.Add(new Book { Id = 3, BookKey = "BOOKKEY-000003", Name = "Kitap", DetailImageURL = "http://127.0.0.1:8091/files/3.jpg" });
                db.Chapter.Add(new Chapter { Id = 31, BookRef = 3, Name = "Bölüm 1", DurationAsSec = 60 });
                db.SaveChanges();
            }
            var main = new global::JalroVio.JalroVio();
            main.Show();
            return main;
        }

        [Fact]
        public void CloseSavesThePositionStopsAndEnds() {
            var seen = Store.RunProgram(null, () => {
                var main = Window();
                var entities = (SesEntities)Get(main, "entities");
                // The window gets a book, a chapter, an output and position 42 directly, as
                // playing would leave them.
                Set(main, "currentBook", entities.Book.Single());
                Set(State(main), "CurrentChapter", entities.Chapter.Single());
                Set(main, "wavePlayer", new FakeOutput());
                ((ComponentFactory.Krypton.Toolkit.KryptonTrackBar)Get(main, "TrackBar_Position")).Value = 42;
                Call(main, "PictureBox_Close_Click", null, EventArgs.Empty);
                using (var db = new SesEntities())
                    AppDomain.CurrentDomain.SetData("seen", new[] { db.Chapter.Single().LastPosition + "", Get(main, "wavePlayer") + "", main.IsDisposed + "" });
            });
            // Closing saved 42 as LastPosition, left the player null (the empty string) and
            // disposed the window.
            Assert.Equal(new[] { "42", "", "True" }, seen);
        }

        [Fact]
        public void SignOutRemovesTheSavedSignInAndEnds() {
            var seen = Store.RunProgram(null, () => {
                var main = Window();
                var texts = Modal.Answer(() => Call(main, "LastViewedBooks_Click", null, EventArgs.Empty), System.Windows.Forms.DialogResult.Yes);
                using (var db = new SesEntities())
                    AppDomain.CurrentDomain.SetData("seen", new[] { texts.Count + "", db.Config.Count() + "", main.IsDisposed + "" });
            });
            // Sign-out asks once and is answered Yes; afterwards no Config row remains and the
            // window is disposed.
            Assert.Equal(new[] { "1", "0", "True" }, seen);
        }
    }
}
