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
        void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView t = (sender as DataGridView);
            // Called with a null sender, the grid is chosen by ႰႤ's selected index.
            if (t == null)
            {
                if (ad.ႰႤ.SelectedIndex != 0)
                    t = ad.ႰႳ as DataGridView;
                else
                    t = ad.ႥႰ as DataGridView;
            }
            if (t.SelectedRows.Count > 0)
            {
                Book currentBook = (t.SelectedRows[0] as DataGridViewRow).DataBoundItem as Book;
                if (currentBook != null)
                {
                    Ⴍ = currentBook.Id;
                    ႠႥႳ();
                    // Stores the current chapter on the previously shown book before Ⴃ is replaced
                    // on the next line, so switching books keeps each book's last chapter.
                    if (Ⴃ != null && ad.Ⴓ != null)
                        Ⴃ.LastChapterRef = ad.Ⴓ.Id;
                    Ⴃ = Ⴈ.Book.Where(s => s.Id == Ⴍ).FirstOrDefault();
                    if (Ⴃ != null && File.Exists(AudioStoreUtils.GetPicturePath() + Ⴃ.BookKey + "_ana.jpg"))
                    {
                        ႥႠ.ImageLocation = AudioStoreUtils.GetPicturePath()
                                 + Ⴃ.BookKey + "_ana.jpg";
                    }
                    else
                    {
                        ႥႠ.ImageLocation = "ANAEKRAN";
                    }
                    // AsEnumerable makes OrderBy run on the loaded chapters, ordered by SortOrder.
                    ad.Ⴍ = Ⴈ.Chapter.Where(s => s.BookRef == Ⴍ).AsEnumerable().OrderBy(s => s.SortOrder).ToList();
                    ႠႠႰ();
                    if (Ⴀ)
                    {
                        ad.ႥႳ.DataSource = ad.Ⴍ;
                        ad.ႥႳ.Refresh();
                        bookmarks = BookmarkDTO.fromEntityList(Ⴈ.Bookmarks.Where(s => s.BookRef == Ⴍ).ToList());
                        ႰႰ.DataSource = bookmarks;
                        if (Ⴃ.LastChapterRef.HasValue)
                            ႤႥ = Ⴃ.LastChapterRef.Value;
                        else
                            ႤႥ = 0;
                        // A null sender with ႤႥ set makes the chapter handler restore the saved
                        // chapter instead of reading the grid selection.
                        ChaptersGrid_SelectionChanged(null, null);
                        startDownloadChapterPictures();
                    }
                }
            }
        }

        void ChaptersGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Read before ႠႥႳ() runs so playback can be resumed at the end if it was playing.
            bool isPlaying = ႤႭ != null && ႤႭ.PlaybackState == PlaybackState.Playing;
            ႠႥႳ();
            if (ႤႥ > 0)
            {
                ad.Ⴓ = ad.Ⴍ.Where(s => s.Id == ႤႥ).FirstOrDefault();
                if (ad.Ⴓ == null)
                    ad.Ⴓ = ad.Ⴍ.FirstOrDefault();
                // One-shot: cleared so later selection changes follow the grid again.
                ႤႥ = 0;
            }
            else if (ad.ႥႳ.SelectedRows.Count > 0)
            {
                int chapterId = (int)ad.ႥႳ.SelectedRows[0].Cells["Id"].Value;
                if (ad.Ⴓ == null || chapterId != ad.Ⴓ.Id)
                    ad.Ⴓ = ad.Ⴍ.Where(s => s.Id == chapterId).FirstOrDefault();
            }
            else
            {
                ad.Ⴓ = ad.Ⴍ.FirstOrDefault();
            }
            if (ad.Ⴓ == null)
                return;

            // ad.Ⴈ is a one-shot flag: when set, the saved position is dropped and the chapter
            // starts at zero.
            if (ad.Ⴈ)
                ad.Ⴓ.LastPosition = null;
            ad.Ⴈ = false;
            ad.ႭႠ.Text = ad.Ⴓ.Name;
            aa.Text = ႠႳႳ(TimeSpan.FromSeconds(ad.Ⴓ.DurationAsSec.Value));
            ႭႣ.Maximum = ad.Ⴓ.DurationAsSec.Value;
            // Thirty large steps span the chapter, e.g. 1800 s gives 60.
            ႭႣ.LargeChange = ႭႣ.Maximum / 30;
            if (File.Exists(AudioStoreUtils.GetPicturePath() + ad.Ⴓ.BookRef.ToString() + "_" + ad.Ⴓ.ChapterKey + "_ichindekiler.xml"))
            {
                ႥႠ.ImageLocation = AudioStoreUtils.GetPicturePath() + ad.Ⴓ.BookRef.ToString() + "_" + ad.Ⴓ.ChapterKey + "_ichindekiler.xml";
            }
            else if (Ⴃ != null && File.Exists(AudioStoreUtils.GetPicturePath() + Ⴃ.BookKey + "_ana.jpg"))
            {
                ႥႠ.ImageLocation = AudioStoreUtils.GetPicturePath()
                         + Ⴃ.BookKey + "_ana.jpg";
            }
            else
            {
                ႥႠ.ImageLocation = "ANAEKRAN";
            }
            if (ad.Ⴓ.LastPosition.HasValue)
            {
                // A saved position at or past the chapter length is not restored; the slider
                // starts at 0.
                if (ad.Ⴓ.LastPosition.Value < ႭႣ.Maximum)
                {
                    ad.ႠႨ.Text = ႠႳႳ(TimeSpan.FromSeconds(ad.Ⴓ.LastPosition.Value));
                    ႭႣ.Value = ad.Ⴓ.LastPosition.Value;
                }
                else
                {
                    ႭႣ.Value = 0;
                }
            }
            else
            {
                ad.ႠႨ.Text = ႠႳႳ(TimeSpan.FromSeconds(0));
                ႭႣ.Value = 0;
            }
            if (isPlaying)
            {
                ႠႥႤ();
            }
        }

        void ChaptersGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ႠႥႤ();
        }

        public void startDownloadPictures()
        {
            string picLocation = AudioStoreUtils.GetPicturePath();
            // The folder must exist before any download writes into it.
            if (!Directory.Exists(picLocation))
                Directory.CreateDirectory(picLocation);
            foreach (var item in ad.Ⴀ)
            {
                startDownloadPictures(item as Book);
            }
            foreach (Book item in ad.Ⴅ)
            {
                startDownloadPictures(item as Book);
            }
        }
        void startDownloadPictures(Book e)
        {
            string picLocation = AudioStoreUtils.GetPicturePath();
            // An existing picture is fetched again only when ImageNeedsUpdate is set; the flag is
            // saved as cleared before the download starts.
            if (File.Exists(picLocation + e.BookKey + "_kapak.jpg"))
            {
                if (!e.ImageNeedsUpdate)
                    return;
                e.ImageNeedsUpdate = false;
                Ⴈ.SaveChanges();
            }

            WebClient wclient = new WebClient();
            wclient.DownloadFileCompleted += CallbackMethod;
            // Downloads to a temp file and passes the book Id so the callback can find the book.
            wclient.DownloadFileAsync(new Uri(e.DetailImageURL), picLocation + e.BookKey + "_kapak_temp.jpg", e.Id);
        }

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
            int bookid = 0;
            try
            {
                // A non-int UserState leaves bookid at 0.
                bookid = (int)e.UserState;
            }
            catch (Exception)
            {

            }
            Book b = ad.Ⴀ.Where(s => s.Id == bookid).FirstOrDefault();
            if (b == null) b = ad.Ⴅ.Where(s => s.Id == bookid).FirstOrDefault();
            if (b == null) return;
            string oldFile = picLocation + b.BookKey + "_kapak.jpg";
            string newFile = picLocation + b.BookKey + "_kapak_temp.jpg";
            // Only a non-empty download replaces the picture; File.Move fails if the target
            // exists, hence the delete.
            if (new FileInfo(newFile).Length > 0)
            {
                if (File.Exists(oldFile))
                    File.Delete(oldFile);
                File.Move(newFile, oldFile);
                // Updates the shown picture only if that book is still selected.
                if (Ⴍ == bookid)
                {
                    ႥႠ.ImageLocation = oldFile;
                }
            }
            else
            {
                File.Delete(newFile);
            }
        }
    }
}
