/*
 * Main window of an audiobook player built on Windows Forms, NAudio and an EF Core context. The
 * constructor loads the config row and splits the books into two lists by their Hidden flag, and
 * the Load event then binds those lists to the grids. Three overlay panels (chapters, timer,
 * bookmarks) share one spot and one show/hide routine. The playback handlers, chapter stepping,
 * 30-second seeks and bookmark saving all read the shared PlayerState, and most of them return
 * early while wavePlayer is null.
 */
using ComponentFactory.Krypton.Toolkit;
using NAudio.Wave;
using Seslenen.Controls;
using JalroVio.AudioStoreServiceReference;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalroVio
{
	public partial class JalroVio	: Form
	{
		/// <summary>
		/// One context is created in the constructor and used for every query and save here, so the
		/// entities it tracks live as long as the form.
		/// </summary>
		private SesEntities entities;
		private int currentBookId;
		private bool showHidden = false;
		private Book currentBook;
		private Book selectedBook;
		/// <summary>
		/// Shared by MoveChapter, the seek handlers and the bookmark handler, which read its
		/// chapter list, current chapter and audio stream.
		/// </summary>
		private Config.PlayerState state = new Config.PlayerState();
		/// <summary>
		/// Replaced with a new list after each bookmark save and then bound to
		/// DataGridView_Bookmark.
		/// </summary>
		public List<BookmarkDTO> bookmarks;
		public List<TimerInfoDTO> timerOptions;

		private PictureBox PictureBox_Close;
		private PictureBox PictureBox_Minimize;
		private Panel panel1;
		private PictureBox pictureBox3;
		private PictureBox pictureBox4;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private PictureBox pictureBox7;
		private Label label1;
		private Panel Panel_Timer;
		private Label label2;
		private Panel panel3;
		private DataGridView DataGridView_Timer;
		private Panel Panel_Bookmark;
		private DataGridView DataGridView_Bookmark;
		private Panel panel5;
		private Label label3;
		private PictureBox pictureBox8;
		private PictureBox pictureBox9;
		private KryptonTrackBar TrackBar_Position;
		private Panel panel6;
		private BindingSource bindingSource1;
		private BindingSource bindingSource2;
		private DataGridViewTextBoxColumn column1;
		private DataGridViewTextBoxColumn column2;
		private DataGridViewTextBoxColumn column3;
		private BindingSource bindingSource3;
		private BindingSource bindingSource4;
		private DataGridViewTextBoxColumn column4;
		private Label label4;
		private Label label5;
		private ProgressBarEx ProgressBarEx_BookInfo_TimingProgress;
		private ProgressBarEx ProgressBarEx_Period;
		private Label label6;
		private DataGridViewTextBoxColumn column5;
		private DataGridViewTextBoxColumn column6;
		private DataGridViewImageColumn imageColumn1;
		private DataGridViewTextBoxColumn column7;
		private DataGridViewTextBoxColumn column8;
		private DataGridViewTextBoxColumn column9;
		private DataGridViewTextBoxColumn column10;
		private Button button1;
		private Button button2;
		private Button button3;
		private Label label7;

		public JalroVio()
		{
			InitializeComponent();
			// cfg is null when the Config table has no rows, because FirstOrDefault returns null
			// in that case.
			entities = new SesEntities();
			cfg = entities.Config.FirstOrDefault();
			// Books that are not hidden form the library list and hidden ones form the downloaded
			// list, so each book lands in exactly one list. Both lists are in-memory copies that
			// later database changes do not update.
			libraryBooks = entities.Book.Where(e => !e.Hidden).ToList();
			downloadedBooks = entities.Book.Where(e => e.Hidden).ToList();
			// The no-book label depends only on the library list. Hidden books do not count.
			Label_NoBook.Visible = libraryBooks.Count() == 0;
			startDownloadPictures();
			TrackBar_Volume.Value = 100;
			timerOptions = new List<TimerInfoDTO>
			{
				new TimerInfoDTO(1, 0, d.Ⴃ(null, 4, 7, 1146163592)),
				new TimerInfoDTO(2, 15, SesEntities.Ⴄ(10L, 2, 1048860694)),
				new TimerInfoDTO(3, 30, d.Ⴃ(null, 7, 8, 1146163628)),
				new TimerInfoDTO(4, 45, SesEntities.Ⴄ(1L, 0, 1048860696)),
				new TimerInfoDTO(5, 60, d.Ⴃ(null, 0, 6, 1146163638)),
				new TimerInfoDTO(6, 1000, SesEntities.Ⴄ(6L, 2, 1048860782))
			};
			DataGridView_Timer.DataSource = timerOptions;
			ProgressBarEx_BookInfo_TimingProgress.ForeColor = Color.FromArgb(30, 185, 255);
			ProgressBarEx_BookInfo_TimingProgress.BackColor = Color.FromArgb(30, 185, 255);
			ProgressBarEx_Period.ForeColor = Color.FromArgb(30, 185, 255);
			ProgressBarEx_Period.BackColor = Color.FromArgb(30, 185, 255);
			new ToolTip().SetToolTip(PictureBox_Minimize, d.Ⴃ(null, 1, 3, 1146163928));
			new ToolTip().SetToolTip(PictureBox_Close, SesEntities.Ⴄ(4L, 7, 1048861254));
		}

		private void RefreshBookLists()
		{
			// Sorts recommended books first and then newest first. ToList hands each grid a new
			// snapshot, so later edits to libraryBooks or downloadedBooks only show up after this
			// runs again.
			DataGridView_BookList.DataSource = libraryBooks.OrderByDescending(e => e.Recommended).ThenByDescending(e => e.CreateDate).ToList();
			DataGridView_AddBook.DataSource = downloadedBooks.OrderByDescending(e => e.Recommended).ThenByDescending(e => e.CreateDate).ToList();
		}

		private void OnBooksUpdated(object sender, EventArgs e)
		{
			RefreshBookLists();
		}

		[DllImport("user32.dll", EntryPoint = "AnimateWindow")]
		private static extern bool AnimateWindow(IntPtr hwnd, int time, int flags);

		/// <summary>
		/// Message 132 is WM_NCHITTEST. When the default handling reports the client area (1), the
		/// result is changed to the caption (2). Dragging anywhere in the client area then moves
		/// the window.
		/// </summary>
		protected override void WndProc(ref Message message)
		{
			base.WndProc(ref message);
			if (message.Msg == 132)
			{
				if (message.Result.ToInt32() == 1)
				{
					message.Result = (IntPtr)2;
				}
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Adds the CS_DROPSHADOW class style so the window is drawn with a drop shadow.
				createParams.ClassStyle |= 0x00020000;
				return createParams;
			}
		}

		private void PictureBox_Close_Click(object sender, EventArgs e)
		{
			// Audio is stopped before the form closes and the application exits.
			StopAudio();
			this.Close();
			Application.Exit();
		}

		private void PictureBox_Minimize_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void PictureBox_Bookmarks_Click(object sender, EventArgs e)
		{
			// Works as a toggle: a click while the bookmark panel is open closes all three panels.
			// Otherwise the other panels are hidden and this one is placed at the shared location
			// before being passed on.
			if (Panel_Bookmark.Visible)
			{
				Panel_Chapter.Hide();
				Panel_Timer.Hide();
				Panel_Bookmark.Hide();
				return;
			}
			else
			{
				Panel_Chapter.Hide();
				Panel_Timer.Hide();
				Panel_Bookmark.Hide();
				Panel_Bookmark.Location = new System.Drawing.Point(22, 82);
			}

			PlayButtonExMouseEnter(Panel_Bookmark);
		}

		private void Button_AddBook_Ok_Click(object sender, EventArgs e)
		{
			// Toggles the chapter panel the same way as the bookmark and timer panels, but it
			// checks Panel_Chapter's own visibility.
			if (Panel_Chapter.Visible)
			{
				Panel_Chapter.Hide();
				Panel_Timer.Hide();
				Panel_Bookmark.Hide();
				return;
			}

			int chapterId = 0;
			if (state.CurrentChapter != null)
			{
				chapterId = state.CurrentChapter.Id;
			}

			Panel_Timer.Hide();
			Panel_Bookmark.Hide();
			Panel_Chapter.Location = new System.Drawing.Point(22, 82);
			PlayButtonExMouseEnter(Panel_Chapter);
			// A chapter id of 0 or less is treated as no current chapter, so no grid row is
			// selected. The row is selected only when the chapter's list position is below the
			// grid's row count.
			if (chapterId > 0)
			{
				Chapter chapter = state.Chapters.Where(c => c.Id == chapterId).FirstOrDefault();
				int rowIndex = state.Chapters.IndexOf(chapter);
				if (rowIndex < DataGridview_ChapterList.Rows.Count)
				{
					DataGridview_ChapterList.Rows[rowIndex].Selected = true;
				}
			}
		}

		private void PictureBox_Timer_Click(object sender, EventArgs e)
		{
			if (Panel_Timer.Visible)
			{
				Panel_Chapter.Hide();
				Panel_Timer.Hide();
				Panel_Bookmark.Hide();
				return;
			}
			else
			{
				Panel_Chapter.Hide();
				Panel_Timer.Hide();
				Panel_Bookmark.Hide();
				Panel_Timer.Location = new System.Drawing.Point(22, 82);
			}

			PlayButtonExMouseEnter(Panel_Timer);
		}

		private void PictureBox_Music_Play_Click(object sender, EventArgs e)
		{
			Play();
		}

		private void PictureBox_Music_Pause_Click(object sender, EventArgs e)
		{
			Pause();
		}

		private void Button_TimerClose_Click(object sender, EventArgs e)
		{
			Panel_Timer.Hide();
		}

		private void Button_BookmarkClose_Click(object sender, EventArgs e)
		{
			Panel_Bookmark.Hide();
		}

		private void Button_ChapterClose_Click(object sender, EventArgs e)
		{
			Panel_Chapter.Hide();
		}

		private void PictureBox_TimerStart_Click(object sender, EventArgs e)
		{
			// PrepareBookDownload runs only when no book is selected. Otherwise a message box is
			// shown and nothing else happens.
			if (selectedBook == null)
			{
				PrepareBookDownload();
			}
			else
			{
				MessageBox.Show(Config.Ⴍ(1779275844, 3, 10, 8), d.Ⴃ(null, 14, 8, 1146163636));
			}
		}

		private void PictureBox_Next_Click(object sender, EventArgs e)
		{
			MoveChapter(1, true);
		}

		private void PictureBox_Previous_Click(object sender, EventArgs e)
		{
			MoveChapter(-1, true);
		}

		/// <summary>
		/// Returns false and changes nothing when there is no current chapter or the target falls
		/// outside the chapter list. For example, with 5 chapters and the current one at index 4,
		/// an offset of +1 gives 5, which is not less than 5, so the result is false. On success it
		/// sets AutoPlay before the selection change.
		/// </summary>
		private bool MoveChapter(int offset, bool autoPlay)
		{
			if (state.CurrentChapter == null)
			{
				return false;
			}

			int index = state.Chapters.IndexOf(state.CurrentChapter);
			int targetIndex = index + offset;
			if (targetIndex < 0)
			{
				return false;
			}

			if (targetIndex >= state.Chapters.Count)
			{
				return false;
			}

			state.AutoPlay = autoPlay;
			// A target index that has a row in the chapter grid goes through the grid; otherwise
			// the chapter id is stored and DataGridview_ChapterList_SelectionChanged is called directly.
			if (targetIndex < DataGridview_ChapterList.Rows.Count)
			{
				ProgressBarEx.SetSelected(DataGridview_ChapterList.Rows[targetIndex], true);
			}
			else
			{
				selectedChapterId = state.Chapters.ElementAt(targetIndex).Id;
				DataGridview_ChapterList_SelectionChanged(null, null);
			}

			return true;
		}

		public static char K1;
		public static char S6;

		/// <summary>
		/// Used when the target chapter has no grid row; DataGridview_ChapterList_SelectionChanged
		/// is called directly with null arguments.
		/// </summary>
		private int selectedChapterId;
		/// <summary>
		/// A null player means no audio is loaded. The seek and bookmark handlers return early in
		/// that case.
		/// </summary>
		private IWavePlayer wavePlayer;
		private Action<float> volumeSetter;
		private static int[] lookupTable1 = { 1, 5, 4, 6, 2, 10, 8, 9 };
		private static int[] lookupTable2 = { 0, 0x40000, 0x10, 0x80000 };
		private bool stateFlag;
		// True when every chapter file of the current book is downloaded.
		private bool bookDownloaded;
		private Config cfg;
		private List<Book> libraryBooks;
		private List<Book> downloadedBooks;
		private System.Net.WebClient downloadWorker;
		private Button libraryRefreshButton;
		private Button downloadsRefreshButton;

		private void JalroVio_Load(object sender, EventArgs e)
		{
			RefreshBookLists();
		}

		private void PictureBox_Music_Stop_Click(object sender, EventArgs e)
		{
			StopAudio();
		}

		private void Label_PlayTimer_Click(object sender, EventArgs e)
		{
		}

		private void PictureBox_SlideForward_Click(object sender, EventArgs e)
		{
			if ((object)wavePlayer == null)
			{
				return;
			}

			// Trackbar values are treated as seconds. With Value 100 and Maximum 120, 130 is past
			// the end, so the position is clamped to 120 seconds.
			if (TrackBar_Position.Value + 30 >= TrackBar_Position.Maximum)
			{
				state.AudioStream.CurrentTime = TimeSpan.FromSeconds(TrackBar_Position.Maximum);
			}
			else
			{
				state.AudioStream.CurrentTime = TimeSpan.FromSeconds(TrackBar_Position.Value + 30);
			}
		}

		private void PictureBox_SlideBackward_Click(object sender, EventArgs e)
		{
			if ((object)wavePlayer == null)
			{
				return;
			}

			// Backward seeks are clamped at zero. With Value 20, 20 - 30 is negative, so the
			// position goes to 0 seconds.
			if (TrackBar_Position.Value - 30 <= 0)
			{
				state.AudioStream.CurrentTime = TimeSpan.FromSeconds(0.0);
			}
			else
			{
				state.AudioStream.CurrentTime = TimeSpan.FromSeconds(TrackBar_Position.Value - 30);
			}
		}

		private void PictureBox_AddBookmark_Click(object sender, EventArgs e)
		{
			if ((object)wavePlayer == null)
			{
				return;
			}

			Bookmarks bookmark = new Bookmarks();
			// currentBook and state.CurrentChapter are used without null checks. The guard above
			// covers only wavePlayer.
			bookmark.BookRef = currentBook.Id;
			bookmark.ChapterRef = state.CurrentChapter.Id;
			bookmark.Chapter = state.CurrentChapter;
			bookmark.CreateDate = DateTime.Now;
			// Convert.ToInt32 rounds the millisecond position to the nearest integer. It throws
			// OverflowException for positions beyond int.MaxValue milliseconds, about 24.8 days.
			bookmark.TimeMillisecond = Convert.ToInt32(state.AudioStream.CurrentTime.TotalMilliseconds);
			this.entities.Bookmarks.Add(bookmark);
			// The bookmark is saved before the list is queried again, so the new entry shows up in
			// the reloaded grid.
			this.entities.SaveChanges();
			// Lists only bookmarks whose book has the same Hidden flag as showHidden, with their chapters.
			bookmarks = BookmarkDTO.fromEntityList(this.entities.Bookmarks.Include(b => b.Chapter).Where(b => b.Book.Hidden == showHidden).ToList());
			DataGridView_Bookmark.DataSource = bookmarks;
			DataGridView_Bookmark.Refresh();
		}
	}
}
