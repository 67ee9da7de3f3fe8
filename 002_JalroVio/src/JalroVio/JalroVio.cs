using ComponentFactory.Krypton.Toolkit;
using NAudio.Wave;
using Seslenen.Controls;
using JalroVio.AudioStoreServiceReference;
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
		private SesEntities entities;
		private int currentIndex;
		private bool showHidden = false;
		private Book currentBook;
		private Book selectedBook;
		private Config.ႥႭ state = new Config.ႥႭ();
		public List<BookmarkDTO> bookmarks;
		public List<TimerInfoDTO> timerOptions;

		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private Panel panel1;
		private PictureBox pictureBox3;
		private PictureBox pictureBox4;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private PictureBox pictureBox7;
		private Label label1;
		private Panel panel2;
		private Label label2;
		private Panel panel3;
		private DataGridView timerGrid;
		private Panel panel4;
		private DataGridView bookmarkGrid;
		private Panel panel5;
		private Label label3;
		private PictureBox pictureBox8;
		private PictureBox pictureBox9;
		private KryptonTrackBar positionTrackBar;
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
		private ProgressBarEx progressBar1;
		private ProgressBarEx progressBar2;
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
			ႠႭႼ();
			entities = new SesEntities();
			state.Ⴄ = entities.Config.FirstOrDefault();
			// Books are split by their Hidden flag into two separate lists.
			state.Ⴀ = entities.Book.Where(e => !e.Hidden).ToList() as List<Book>;
			state.Ⴅ = (entities.Book.Where(e => e.Hidden).ToList() as List<Book>);
			Bookmarks.ႠႭ(state.ႭႭ, state.Ⴀ.Count() == 0, 923, 953);
			startDownloadPictures();
			ProgressBarEx.ႥႷ(state.ႥႣ, 100, 910, 1019);
			timerOptions = new List<TimerInfoDTO>
			{
				new TimerInfoDTO(1, 0, d.Ⴃ(null, 4, 7, 1146163592)),
				new TimerInfoDTO(2, 15, SesEntities.Ⴄ(10L, 2, 1048860694)),
				new TimerInfoDTO(3, 30, d.Ⴃ(null, 7, 8, 1146163628)),
				new TimerInfoDTO(4, 45, SesEntities.Ⴄ(1L, 0, 1048860696)),
				new TimerInfoDTO(5, 60, d.Ⴃ(null, 0, 6, 1146163638)),
				new TimerInfoDTO(6, 1000, SesEntities.Ⴄ(6L, 2, 1048860782))
			};
			UpdateUtils.ႨႷ(timerGrid, timerOptions, 803, 895);
			Splash.ႤႼ(progressBar1, Splash.ႣႷ(30, 185, 255, 'ű', 299), 719, '˞');
			Bookmarks.ႠႥ(progressBar1, Splash.ႣႷ(30, 185, 255, 'Ξ', 964), 'ϔ', 'Ι');
			Splash.ႤႼ(progressBar2, Splash.ႣႷ(30, 185, 255, 'Ʈ', 500), 994, 'ϳ');
			progressBar2.BackColor = Color.FromArgb(30, 185, 255);
			new ToolTip().SetToolTip(pictureBox2, d.Ⴃ(null, 1, 3, 1146163928));
			new ToolTip().SetToolTip(pictureBox1, SesEntities.Ⴄ(4L, 7, 1048861254));
		}

		private void RefreshBookLists()
		{
			// Both lists put recommended books first and, within that, the newest by CreateDate.
			UpdateUtils.ႨႷ(state.ႥႰ, state.Ⴀ.OrderByDescending(e => e.Recommended).ThenByDescending(e => e.CreateDate).ToList(), 931, 1023);
			state.ႰႳ.DataSource = state.Ⴅ.OrderByDescending(e => e.Recommended).ThenByDescending(e => e.CreateDate).ToList();
		}

		private void OnBooksUpdated(object sender, EventArgs e)
		{
			RefreshBookLists();
		}

		[DllImport("user32.dll", EntryPoint = "AnimateWindow")]
		private static extern bool AnimateWindow(IntPtr hwnd, int time, int flags);

		protected override void WndProc(ref Message message)
		{
			// base.WndProc runs first so the default result exists before it may be replaced
			// below.
			base.WndProc(ref message);
			if (ProgressBarEx.Ⴐ(ref message, 632, 639) == 132)
			{
				if (Service_v10SoapClient.Ⴍ(SesEntities.ႤႭ(ref message, 516, 606), 'ɿ', 'Ȟ') == 1)
				{
					// Only the matched case overrides the result; every other message keeps what
					// base.WndProc set.
					message.Result = (IntPtr)2;
				}
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ClassStyle = SesEntities.ႤႣ(createParams, 287, 374) | 0x00020000;
				return createParams;
			}
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			ႠႥႳ();
			Config.ႤႰ(this, 669, '˦');
			Application.Exit();
		}

		private void MinimizeButton_Click(object sender, EventArgs e)
		{
			Config.ႣႼ(this, FormWindowState.Minimized, 'ļ', 285);
		}

		private void TogglePanel4_Click(object sender, EventArgs e)
		{
			if (SesEntities.ႥႠ(panel4, 826, 804))
			{
				Splash.ႣႥ(state.ႥႥ, 550, 'ɠ');
				Splash.ႣႥ(panel2, 563, 'ɵ');
				Splash.ႣႥ(panel4, 560, 'ɶ');
				return;
			}
			else
			{
				Splash.ႣႥ(state.ႥႥ, 360, 'Į');
				panel2.Hide();
				panel4.Hide();
				// panel2, panel4 and the chapter list share the spot (22, 82); the others are
				// hidden first so only one shows there.
				panel4.Location = new System.Drawing.Point(22, 82);
			}

			ႠႳႭ(panel4);
		}

		private void ToggleChapterList_Click(object sender, EventArgs e)
		{
			if (SesEntities.ႥႠ(state.ႥႥ, 355, 381))
			{
				Splash.ႣႥ(state.ႥႥ, 859, '̝');
				Splash.ႣႥ(panel2, 132, 'Â');
				Splash.ႣႥ(panel4, 418, 'Ǥ');
				return;
			}

			// The current chapter id is read before the list panel is shown so its row can be
			// selected afterwards.
			int chapterId = 0;
			if (state.Ⴓ != null)
			{
				chapterId = state.Ⴓ.Id;
			}

			Splash.ႣႥ(panel2, 605, 'ț');
			Splash.ႣႥ(panel4, 58, '|');
			global::Ⴈ.ႰႰ.ႠႷ(state.ႥႥ, new System.Drawing.Point(22, 82), 750, 739);
			ႠႳႭ(state.ႥႥ);
			// A chapterId of 0 means no chapter was current, so no row is reselected.
			if (chapterId > 0)
			{
				Chapter chapter = state.Ⴍ.Where(c => c.Id == chapterId).FirstOrDefault();
				int num = state.Ⴍ.IndexOf(chapter);
				if (num < state.ႥႳ.Rows.Count)
				{
					state.ႥႳ.Rows[num].Selected = true;
				}
			}
		}

		private void TogglePanel2_Click(object sender, EventArgs e)
		{
			if (SesEntities.ႥႠ(panel2, 324, 346))
			{
				Splash.ႣႥ(state.ႥႥ, 16, 'V');
				Splash.ႣႥ(panel2, 761, 'ʿ');
				Splash.ႣႥ(panel4, 334, 'Ĉ');
				return;
			}
			else
			{
				Splash.ႣႥ(state.ႥႥ, 715, 'ʍ');
				panel2.Hide();
				panel4.Hide();
				panel2.Location = new System.Drawing.Point(22, 82);
			}

			ႠႳႭ(panel2);
		}

		private void ButtonA_Click(object sender, EventArgs e)
		{
			ႠႥႤ();
		}

		private void ButtonB_Click(object sender, EventArgs e)
		{
			ႠႥႥ();
		}

		private void Panel2Close_Click(object sender, EventArgs e)
		{
			Splash.ႣႥ(panel2, 821, 'ͳ');
		}

		private void Panel4Close_Click(object sender, EventArgs e)
		{
			Splash.ႣႥ(panel4, 511, 'ƹ');
		}

		private void ChapterListClose_Click(object sender, EventArgs e)
		{
			Splash.ႣႥ(state.ႥႥ, 303, 'ũ');
		}

		private void BookmarkButton_Click(object sender, EventArgs e)
		{
			if (selectedBook == null)
			{
				ႠႠႣ();
			}
			else
			{
				SesEntities.ႥႰ(Config.Ⴍ(1779275844, 3, 10, 8), d.Ⴃ(null, 14, 8, 1146163636), '̩', 854);
			}
		}

		private void NextChapter_Click(object sender, EventArgs e)
		{
			MoveChapter(1, true);
		}

		private void PreviousChapter_Click(object sender, EventArgs e)
		{
			MoveChapter(-1, true);
		}

		/// <summary>
		/// Returns false and changes nothing when there is no current chapter or the target index
		/// falls outside 0 to Count - 1. With 5 chapters and the last one playing, offset +1 gives
		/// 5, which is rejected.
		/// </summary>
		private bool MoveChapter(int offset, bool autoPlay)
		{
			if (state.Ⴓ == null)
			{
				return false;
			}

			int arg = state.Ⴍ.IndexOf(state.Ⴓ);
			int num = arg + offset;
			if (num < 0)
			{
				return false;
			}

			if (num >= state.Ⴍ.Count)
			{
				return false;
			}

			// Set only after both bounds checks pass, so a rejected move leaves the previous
			// autoplay setting in place.
			state.Ⴈ = autoPlay;
			// A target index that has a row in the chapter grid goes through the grid; otherwise
			// the chapter id is stored and ႠႠႤ is called directly.
			if (num < SesEntities.ႥႨ(Config.ႥႰ(state.ႥႳ, 'Š', 376), 460, 'ǆ'))
			{
				ProgressBarEx.ႥႭ(Service_v10SoapClient.ႥႼ(Config.ႥႰ(state.ႥႳ, 'Υ', 957), num, 'Ŗ', 'ę'), true, 955, 944);
			}
			else
			{
				selectedChapterId = state.Ⴍ.ElementAt(num).Id;
				ႠႠႤ(null, null);
			}

			return true;
		}

		public static char K1;
		public static char S6;

		private int selectedChapterId;
		private IWavePlayer wavePlayer;
		private Action<float> volumeSetter;
		private static int[] lookupTable1;
		private static int[] lookupTable2;
		private bool stateFlag;

		private void ForwardButton_Click(object sender, EventArgs e)
		{
			// Nothing is loaded to seek while wavePlayer is null.
			if ((object)wavePlayer == null)
			{
				return;
			}

			// Skips 30 seconds ahead, clamped to the end. At 590 with an end of 600, 590 + 30
			// reaches the end, so playback lands on 600 rather than 620.
			if (ProgressBarEx.ႥႣ(positionTrackBar, 468, 506) + 30 >= Splash.ႭႷ(positionTrackBar, 3, 31))
			{
				state.Ⴜ.CurrentTime = TimeSpan.FromSeconds(positionTrackBar.Maximum);
			}
			else
			{
				UpdateUtils.ႨႣ(state.Ⴜ, global::Ⴈ.ႰႰ.ႠႰ(ProgressBarEx.ႥႣ(positionTrackBar, 265, 295) + 30, 719, 682), 357, 'Ġ');
			}
		}

		private void RewindButton_Click(object sender, EventArgs e)
		{
			if ((object)wavePlayer == null)
			{
				return;
			}

			// Skips 30 seconds back, clamped to zero. At 20, 20 - 30 is below zero, so playback
			// restarts at 0 rather than -10.
			if (ProgressBarEx.ႥႣ(positionTrackBar, 599, 633) - 30 <= 0)
			{
				state.Ⴜ.CurrentTime = TimeSpan.FromSeconds(0.0);
			}
			else
			{
				UpdateUtils.ႨႣ(state.Ⴜ, global::Ⴈ.ႰႰ.ႠႰ(ProgressBarEx.ႥႣ(positionTrackBar, 333, 355) - 30, 993, 900), 313, 'ż');
			}
		}

		private void AddBookmark_Click(object sender, EventArgs e)
		{
			if ((object)wavePlayer == null)
			{
				return;
			}

			// This method only checks wavePlayer, so it relies on currentBook and the current
			// chapter being set whenever a player exists.
			Bookmarks bookmark = new Bookmarks();
			bookmark.BookRef = currentBook.Id;
			bookmark.ChapterRef = state.Ⴓ.Id;
			bookmark.Chapter = state.Ⴓ;
			bookmark.CreateDate = SesEntities.ႤႤ(473, 416);
			TimeSpan position = SesEntities.ႥႳ(state.Ⴜ, 'ĕ', 'į');
			bookmark.TimeMillisecond = Config.ႥႠ(d.ႭႼ(ref position, 'Ŏ', 278), 'ȡ', 523);
			this.entities.Bookmarks.Add(bookmark);
			// Saved before the query below so the new bookmark is included in the rebuilt list.
			this.entities.SaveChanges();
			// Lists only bookmarks whose book has the same Hidden flag as showHidden.
			bookmarks = BookmarkDTO.fromEntityList(this.entities.Bookmarks.Where(b => b.Book.Hidden == showHidden).ToList());
			bookmarkGrid.DataSource = bookmarks;
			bookmarkGrid.Refresh();
		}
	}
}
