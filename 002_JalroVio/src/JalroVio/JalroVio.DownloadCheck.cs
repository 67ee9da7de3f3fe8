/*
 * Fetches chapter cover images in the background, checks whether a book's audio is fully on disk,
 * and prepares the form for a whole-book download. startDownloadChapterPictures starts one
 * WebClient per chapter image not yet stored and passes the chapter Id along with it, so
 * OnChapterPictureDownloaded can find that chapter again, move the file into place and refresh the
 * cover. CheckBookDownloaded compares each chapter's audio file with its expected size and shows
 * or hides controls from the result. PrepareBookDownload snapshots the chapter list, resets
 * progress and hands off to DownloadChapter at index 0.
 */
namespace JalroVio
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Windows.Forms;
	public partial class JalroVio : Form
	{
		public void startDownloadChapterPictures()
		{
			var picturePath = AudioStoreUtils.GetPicturePath();
			if (!string.IsNullOrEmpty(picturePath))
			{
				Directory.CreateDirectory(picturePath);
			}
			foreach (var current in this.state.Chapters)
			{
				if (string.IsNullOrEmpty(current.ImageURL))
				{
					continue;
				}
				// Chapters whose picture file already exists are skipped, so repeated calls only
				// fetch what is missing.
				if (File.Exists(string.Concat(new string[]
				{
					picturePath,
					current.BookRef.ToString(),
					UpdateUtils.Ⴐ(2, 1143001552, 21),
					current.ChapterKey,
					UpdateUtils.Ⴐ(5, 1143001373, 20)
				})))
				{
					continue;
				}
				var webClient = new WebClient();
				webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.OnChapterPictureDownloaded);
				// new Uri throws on a malformed ImageURL, which ends the loop for all remaining
				// chapters.
				var address = new Uri(current.ImageURL);
				var fileName = string.Concat(new string[]
				{
					picturePath,
					current.BookRef.ToString(),
					UpdateUtils.Ⴐ(4, 1143001558, 11),
					current.ChapterKey,
					UpdateUtils.Ⴐ(1, 1143001374, 27)
				});
				// The chapter Id rides along as user state; the completion handler has no other
				// way to tell which chapter a finished download belongs to.
				webClient.DownloadFileAsync(address, fileName, current.Id);
			}
		}
		private void OnChapterPictureDownloaded(object sender, AsyncCompletedEventArgs e)
		{
			// A failed or cancelled download leaves the stored picture untouched.
			if (e.Error != null || e.Cancelled)
			{
				return;
			}
			var picturePath = AudioStoreUtils.GetPicturePath();
			int id = 0;
			try
			{
				// If the user state is not a boxed int, the cast fails and id stays 0.
				id = (int) e.UserState;
			}
			catch (Exception)
			{
			}
			var chapter = this.state.Chapters.Where(c => c.Id == id).FirstOrDefault();
			if (chapter == null)
			{
				return;
			}
			// A zero-length result is treated as a failed fetch: it is deleted and nothing else
			// changes.
			if (new FileInfo(string.Concat(new string[]
			{
				picturePath,
				chapter.BookRef.ToString(),
				UpdateUtils.Ⴐ(7, 1143001557, 18),
				chapter.ChapterKey,
				UpdateUtils.Ⴐ(1, 1143001374, 5)
			})).Length <= 0L)
			{
				File.Delete(string.Concat(new string[]
				{
					picturePath,
					chapter.BookRef.ToString(),
					UpdateUtils.Ⴐ(1, 1143001555, 9),
					chapter.ChapterKey,
					UpdateUtils.Ⴐ(2, 1143001373, 1)
				}));
				return;
			}
			// File.Move throws when the target already exists, so any earlier file at that path is
			// removed first.
			if (File.Exists(string.Concat(new string[]
			{
				picturePath,
				chapter.BookRef.ToString(),
				UpdateUtils.Ⴐ(4, 1143001558, 15),
				chapter.ChapterKey,
				UpdateUtils.Ⴐ(5, 1143001373, 5)
			})))
			{
				File.Delete(string.Concat(new string[]
				{
					picturePath,
					chapter.BookRef.ToString(),
					UpdateUtils.Ⴐ(0, 1143001554, 26),
					chapter.ChapterKey,
					UpdateUtils.Ⴐ(1, 1143001369, 30)
				}));
			}
			var sourceFileName = string.Concat(new string[]
			{
				picturePath,
				chapter.BookRef.ToString(),
				UpdateUtils.Ⴐ(3, 1143001553, 28),
				chapter.ChapterKey,
				UpdateUtils.Ⴐ(7, 1143001368, 23)
			});
			File.Move(sourceFileName, string.Concat(new string[]
			{
				picturePath,
				chapter.BookRef.ToString(),
				UpdateUtils.Ⴐ(5, 1143001559, 30),
				chapter.ChapterKey,
				UpdateUtils.Ⴐ(5, 1143001373, 31)
			}));
			// Only the chapter now shown gets its cover refreshed; the others are picked up when
			// they are displayed.
			if (this.state.CurrentChapter.Id == id)
			{
				this.PictureBox_BookCover.ImageLocation = string.Concat(new string[]
				{
					picturePath,
					chapter.BookRef.ToString(),
					UpdateUtils.Ⴐ(0, 1143001554, 2),
					chapter.ChapterKey,
					UpdateUtils.Ⴐ(1, 1143001369, 6)
				});
			}
		}
		private void CheckBookDownloaded()
		{
			var audioPath = AudioStoreUtils.GetAudioPath();
			// The flag starts true and any failing chapter clears it and stops the loop.
			this.bookDownloaded = true;
			foreach (var current in this.state.Chapters)
			{
				var fileName = string.Concat(new string[]
				{
					audioPath,
					this.currentBook.BookKey,
					UpdateUtils.Ⴐ(5, 1143001559, 25),
					current.Id.ToString(),
					SesEntities.Ⴄ(4L, 6, 1048861148)
				});
				if (!File.Exists(fileName))
				{
					this.bookDownloaded = false;
					break;
				}
				// FileSizeAsByte must have a value here, since .Value throws on null.
				var difference = Math.Abs(new FileInfo(fileName).Length - current.FileSizeAsByte.Value) * 100f;
				// The difference is checked as a percentage: for 1,000,000 expected bytes and
				// 1,000,100 on disk, 100 * 100 / 1,000,000 = 0.01 > 0.006, so the book counts as
				// not downloaded. Up to 60 bytes per million are allowed.
				if (difference / current.FileSizeAsByte.Value > 0.006f)
				{
					this.bookDownloaded = false;
					break;
				}
			}
			// With no chapters the loop never runs, so the flag is cleared here rather than left
			// true.
			if (this.state.Chapters.Count == 0)
			{
				this.bookDownloaded = false;
			}
			// Integer division gives whole megabytes, so 5,500,000 bytes shows as 5.
			this.Label_TimerEnd.Text = (this.currentBook.TotalSizeAsByte / 1024 / 1024).ToString() + d.Ⴃ(null, 11, 1, 1146163653);
			this.Panel_Music.Visible = this.bookDownloaded;
			this.Button_AddBook_Ok.Visible = this.bookDownloaded;
			this.currentBook.IsDownloaded = this.bookDownloaded;
		}
		private void PrepareBookDownload()
		{
			this.PictureBox_TimerStart.Visible = false;
			this.PictureBox_TimerStop.Visible = true;
			this.Button_MiniPanelHide.Visible = true;
			this.selectedBook = this.currentBook;
			// ToList takes a copy, so later changes to Chapters do not alter this list.
			this.state.DownloadChapters = this.state.Chapters.ToList();
			this.Label_PlayTimer.Text = this.selectedBook.Name ?? UpdateUtils.Ⴐ(4, 1143002968, 27);
			this.Label_PlayTimer.Visible = true;
			// One progress step per chapter in the snapshot.
			this.ProgressBarEx_BookInfo_TimingProgress.Maximum = this.state.DownloadChapters.Count;
			this.ProgressBarEx_BookInfo_TimingProgress.Value = 0;
			this.ProgressBarEx_BookInfo_TimingProgress.Visible = true;
			this.Label_PeriodTime.Text = UpdateUtils.Ⴐ(0, 1143001354, 3) + this.state.DownloadChapters.Count.ToString();
			this.Label_PeriodTime.Visible = true;
			this.ProgressBarEx_Period.Value = 0;
			this.ProgressBarEx_Period.Visible = true;
			this.state.DownloadedBytes = 0;
			this.Label_TimerStart.Text = (this.state.DownloadedBytes / 1024 / 1024).ToString() + d.Ⴃ(null, 13, 8, 1146163660);
			var audioPath = AudioStoreUtils.GetAudioPath();
			if (!Directory.Exists(audioPath))
			{
				Directory.CreateDirectory(audioPath);
			}
			// Downloading starts from the first chapter of the snapshot.
			this.DownloadChapter(0);
		}
	}
}
