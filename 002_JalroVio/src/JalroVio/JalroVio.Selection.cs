/*
 * Handles selection changes in the book and chapter grids and keeps each book's cover picture up
 * to date on disk. Choosing a book loads it again from entities, fills state.Chapters, and, if the
 * book is downloaded, shows its chapters and bookmarks. It then hands the saved chapter id to the
 * chapter handler through selectedChapterId, and that handler uses the id once and resets it. The
 * chapter handler sets the duration and position trackbar and resumes playback if audio was
 * playing. Covers download asynchronously to a temp file, which CallbackMethod then moves into
 * place.
 */
using NAudio.Wave;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.XPath;
using Lorvavik.Utility;

namespace JalroVio
{
    public partial class JalroVio : Form
    {
        void DataGridView_BookList_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView t = sender as DataGridView;
            // Called with a null sender, the grid is chosen by TabControl1's selected index.
            if (t == null)
            {
                if (TabControl1.SelectedIndex != 0)
                    t = DataGridView_AddBook;
                else
                    t = DataGridView_BookList;
            }
            // With no selected row, or a row whose bound item is not a Book, the handler does
            // nothing.
            if (t.SelectedRows.Count > 0)
            {
                Book currentBook = t.SelectedRows[0].DataBoundItem as Book;
                if (currentBook != null)
                {
                    // currentBookId is set first because the queries below capture it, and because
                    // CallbackMethod compares against it to decide whether a finished download
                    // should refresh the visible cover.
                    currentBookId = currentBook.Id;
                    StopAudio();
                    // Stores the current chapter on the previously shown book before currentBook is replaced
                    // on the next line, so switching books keeps each book's last chapter.
                    if (this.currentBook != null && state.CurrentChapter != null)
                        this.currentBook.LastChapterRef = state.CurrentChapter.Id;
                    // The book is queried from entities by id rather than taken from the grid row,
                    // so later writes such as LastChapterRef land on the instance obtained from
                    // entities.
                    this.currentBook = entities.Book.Where(s => s.Id == currentBookId).FirstOrDefault();
                    // The cover file name is the picture path plus BookKey plus "_kapak.jpg", the
                    // same name CallbackMethod moves a finished download to.
                    if (this.currentBook != null && File.Exists(AudioStoreUtils.GetPicturePath() + this.currentBook.BookKey + "_kapak.jpg"))
                    {
                        PictureBox_BookCover.ImageLocation = AudioStoreUtils.GetPicturePath()
                                 + this.currentBook.BookKey + "_kapak.jpg";
                    }
                    else
                    {
                        PictureBox_BookCover.ImageLocation = "ANAEKRAN";
                    }
                    // AsEnumerable switches to in-memory LINQ, so the OrderBy on SortOrder runs
                    // after the chapters are fetched.
                    state.Chapters = entities.Chapter.Where(s => s.BookRef == currentBookId).AsEnumerable().OrderBy(s => s.SortOrder).ToList();
                    // state.Chapters already holds the new book's chapters, but when
                    // bookDownloaded is false the chapter grid, bookmarks and chapter selection
                    // below are left unchanged.
                    CheckBookDownloaded();
                    if (bookDownloaded)
                    {
                        DataGridview_ChapterList.DataSource = state.Chapters;
                        DataGridview_ChapterList.Refresh();
                        bookmarks = BookmarkDTO.fromEntityList(entities.Bookmarks.Where(s => s.BookRef == currentBookId).ToList());
                        DataGridView_Bookmark.DataSource = bookmarks;
                        // A book with no LastChapterRef gets 0, which the chapter handler treats
                        // as no saved chapter because it tests for a value above 0.
                        if (this.currentBook.LastChapterRef.HasValue)
                            selectedChapterId = this.currentBook.LastChapterRef.Value;
                        else
                            selectedChapterId = 0;
                        // A null sender with selectedChapterId set makes the chapter handler restore the saved
                        // chapter instead of reading the grid selection.
                        DataGridview_ChapterList_SelectionChanged(null, null);
                        startDownloadChapterPictures();
                    }
                }
            }
        }

        /// <summary>
        /// The chapter is picked in this order: a pending selectedChapterId, then the grid's
        /// selected row, then the first chapter.
        /// </summary>
        void DataGridview_ChapterList_SelectionChanged(object sender, EventArgs e)
        {
            // Read before StopAudio() runs so playback can be resumed at the end if it was playing.
            bool isPlaying = wavePlayer != null && wavePlayer.PlaybackState == PlaybackState.Playing;
            StopAudio();
            if (selectedChapterId > 0)
            {
                state.CurrentChapter = state.Chapters.Where(s => s.Id == selectedChapterId).FirstOrDefault();
                // If the saved id is not among the current book's chapters, the first chapter is
                // used, and the id is reset to 0 so it is applied only once.
                if (state.CurrentChapter == null)
                    state.CurrentChapter = state.Chapters.FirstOrDefault();
                selectedChapterId = 0;
            }
            else if (DataGridview_ChapterList.SelectedRows.Count > 0)
            {
                // The chapter object is replaced only when the selected row's Id differs from the
                // current chapter, so selecting the same row again keeps the existing instance.
                int chapterId = (int)DataGridview_ChapterList.SelectedRows[0].Cells["Id"].Value;
                if (state.CurrentChapter == null || chapterId != state.CurrentChapter.Id)
                    state.CurrentChapter = state.Chapters.Where(s => s.Id == chapterId).FirstOrDefault();
            }
            else
            {
                state.CurrentChapter = state.Chapters.FirstOrDefault();
            }
            // With an empty chapter list, audio stays stopped and the controls keep their previous
            // values.
            if (state.CurrentChapter == null)
                return;

            // state.AutoPlay is a one-shot flag: when set, the saved position is dropped and the chapter
            // starts at zero.
            if (state.AutoPlay)
                state.CurrentChapter.LastPosition = null;
            state.AutoPlay = false;
            TextBox_ChapterName.Text = state.CurrentChapter.Name;
            Label_BookInfo_End.Text = FormatTimeSpanToText(TimeSpan.FromSeconds(state.CurrentChapter.DurationAsSec.Value));
            TrackBar_Position.Maximum = state.CurrentChapter.DurationAsSec.Value;
            // The division is integer division: a 3600-second chapter gets a LargeChange of 120,
            // and any chapter shorter than 30 seconds gets 0.
            TrackBar_Position.LargeChange = TrackBar_Position.Maximum / 30;
            // A chapter-specific file named by BookRef and ChapterKey takes priority over the book
            // cover, which in turn takes priority over the "ANAEKRAN" fallback.
            if (File.Exists(AudioStoreUtils.GetPicturePath() + state.CurrentChapter.BookRef.ToString() + "_" + state.CurrentChapter.ChapterKey + "_ichindekiler.xml"))
            {
                PictureBox_BookCover.ImageLocation = AudioStoreUtils.GetPicturePath() + state.CurrentChapter.BookRef.ToString() + "_" + state.CurrentChapter.ChapterKey + "_ichindekiler.xml";
            }
            else if (currentBook != null && File.Exists(AudioStoreUtils.GetPicturePath() + currentBook.BookKey + "_kapak.jpg"))
            {
                PictureBox_BookCover.ImageLocation = AudioStoreUtils.GetPicturePath()
                         + currentBook.BookKey + "_kapak.jpg";
            }
            else
            {
                PictureBox_BookCover.ImageLocation = "ANAEKRAN";
            }
            if (state.CurrentChapter.LastPosition.HasValue)
            {
                // A saved position must be below the duration to be restored. For example, 3599 of
                // 3600 is kept, while 3600 of 3600 resets the trackbar to 0.
                if (state.CurrentChapter.LastPosition.Value < TrackBar_Position.Maximum)
                {
                    Label_BookInfo_Start.Text = FormatTimeSpanToText(TimeSpan.FromSeconds(state.CurrentChapter.LastPosition.Value));
                    TrackBar_Position.Value = state.CurrentChapter.LastPosition.Value;
                }
                else
                {
                    TrackBar_Position.Value = 0;
                }
            }
            else
            {
                Label_BookInfo_Start.Text = FormatTimeSpanToText(TimeSpan.FromSeconds(0));
                TrackBar_Position.Value = 0;
            }
            if (isPlaying)
            {
                Play();
            }
        }

        /// <summary>
        /// Plays whichever chapter the selection handler has already made current.
        /// </summary>
        void DataGridview_ChapterList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Play();
        }

        /// <summary>
        /// Makes sure the picture folder exists before any download writes into it, then queues one
        /// download for each book in libraryBooks and in downloadedBooks.
        /// </summary>
        public void startDownloadPictures()
        {
            string picLocation = AudioStoreUtils.GetPicturePath();
            if (!Directory.Exists(picLocation))
                Directory.CreateDirectory(picLocation);
            foreach (var item in libraryBooks)
            {
                startDownloadPictures(item);
            }
            foreach (Book item in downloadedBooks)
            {
                startDownloadPictures(item);
            }
        }
        void startDownloadPictures(Book e)
        {
            string picLocation = AudioStoreUtils.GetPicturePath();
            // An existing picture is fetched again only when ImageNeedsUpdate is set; the flag is
            // saved as cleared once the new picture is in place.
            if (File.Exists(picLocation + e.BookKey + "_kapak.jpg"))
            {
                if (!e.ImageNeedsUpdate)
                    return;
            }

            // The download goes to a "_kapak_temp.jpg" file rather than the real cover, so a
            // failed or empty download never overwrites a good picture. The book Id is passed as
            // the user state so CallbackMethod can find the book.
            WebClient wclient = new WebClient();
            wclient.DownloadFileCompleted += CallbackMethod;
            wclient.DownloadFileAsync(new Uri(e.DetailImageURL), picLocation + e.BookKey + "_kapak_temp.jpg", e.Id);
        }

        /// <summary>
        /// On an error or cancellation it returns without touching the existing cover or the
        /// ImageNeedsUpdate flag.
        /// </summary>
        void CallbackMethod(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }

            if (e.Cancelled)
            {
                return;
            }

            string picLocation = AudioStoreUtils.GetPicturePath();
            // If UserState is not an int, bookid stays 0 and the lookups below search for Id 0.
            int bookid = 0;
            try
            {
                bookid = (int)e.UserState;
            }
            catch (Exception)
            {

            }
            // Searches libraryBooks first and falls back to downloadedBooks; if neither holds the
            // id, the temp file is left as is.
            Book b = libraryBooks.Where(s => s.Id == bookid).FirstOrDefault();
            if (b == null) b = downloadedBooks.Where(s => s.Id == bookid).FirstOrDefault();
            if (b == null) return;
            string oldFile = picLocation + b.BookKey + "_kapak.jpg";
            string newFile = picLocation + b.BookKey + "_kapak_temp.jpg";
            // Only a non-empty temp file replaces the cover. An empty one is deleted, and
            // ImageNeedsUpdate stays as it was so a later run can try again.
            if (new FileInfo(newFile).Length > 0)
            {
                // The old file is deleted first because File.Move throws when the destination
                // already exists.
                if (File.Exists(oldFile))
                    File.Delete(oldFile);
                File.Move(newFile, oldFile);
                b.ImageNeedsUpdate = false;
                entities.SaveChanges();
                // The picture box is updated only if the downloaded book is still the selected
                // one.
                if (currentBookId == bookid)
                {
                    PictureBox_BookCover.ImageLocation = oldFile;
                }
            }
            else
            {
                File.Delete(newFile);
            }
        }
    }
}
