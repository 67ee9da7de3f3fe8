/*
 * Plays a book's encrypted chapter audio in the player form and handles its playback controls.
 * CreateWaveOut makes a WaveOut output whose stop event either moves to the next chapter or stops.
 * CreateInputStream opens the current chapter through SesFileReader and wraps it in a volume and
 * metering chain, and CloseWaveOut disposes both. A UI timer copies the stream position into the
 * position trackbar and enforces the sleep time chosen in the timer grid. The shared state object
 * holds the chapter list, current chapter, audio stream and stop time, and stateFlag makes the end
 * of a chapter stop playback instead of advancing.
 */
using Lorvavik.Utility.Security;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using JalroVio.AudioStoreServiceReference;
using System;
using System.Linq;
using System.Windows.Forms;

namespace JalroVio
{
    /// <summary>
    /// JalroVio Player
    /// </summary>
    public partial class JalroVio : Form
    {
        #region Events

        private static void PlayButtonExMouseEnter(Control control)
        {
            // Animate toggles visibility, so on a visible control this call slides it out over 150
            // ms.
            JalroVio.Animate(control, Effect.Slide, 150, 90);
        }

        /// <summary>
        /// Animate a control.
        /// </summary>
        /// <param name="ctl">Control to Animate</param>
        /// <param name="effect">Sliding effect that should be applied to the Control.</param>
        /// <param name="msec">Duration of the effect in milliseconds.</param>
        /// <param name="angle">Angle used by the sliding effect</param>
        public static void Animate(Control ctl, Effect effect, int msec, int angle)
        {
            // Base flags come from lookupTable2 indexed by the effect's numeric value; direction
            // bits are added below. Showing a child control with Blend throws ArgumentException
            // before any window call.
            int flags = lookupTable2[(int)effect];
            if (ctl.Visible)
            {
                //Hide
                flags |= 0x10000;
                // 0x10000 is the Win32 AW_HIDE flag; hiding runs the slide in the opposite
                // direction, so 90 becomes 270.
                angle += 180;
            }
            else if (ctl == ctl.TopLevelControl)
                flags |= 0x20000;
            else if (effect == Effect.Blend)
                throw new ArgumentException();
            // The angle picks one of eight 45-degree sectors: for a visible control with angle 90,
            // (270 % 360) / 45 = 6 selects lookupTable1[6].
            flags |= lookupTable1[(angle % 360) / 45];
            if (!AnimateWindow(ctl.Handle, msec, flags))
                throw new Exception(d.Ⴃ(null, 10, 7, 1146163661));
            // Visible is flipped only after AnimateWindow succeeds, so the control's state matches
            // what the window now shows.
            ctl.Visible = !ctl.Visible;
        }

        private void Panel_Music_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Closing the player.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JalroVio_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (state.CurrentChapter != null)
            {
                // The chapter reference is set before StopAudio, whose SaveChanges call, made only
                // while an output exists, comes after it.
                currentBook.LastChapterRef = state.CurrentChapter.Id;
            }

            StopAudio();
            Service_v10SoapClient.Exit();
        }

        /// <summary>
        /// Remove the clicked Bookmark from DataBase
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">DataGridViewRow</param>
        private void DataGridView_Bookmark_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the fourth column deletes; clicks on other cells do nothing.
            if (e.ColumnIndex == 3)
            {
                var bookmark = bookmarks.ElementAt(e.RowIndex);

                // The bookmark is looked up again by Id so the entity removed is the one the
                // context tracks.
                var bookmarkdb = entities.Bookmarks.Where(bookmark1 => bookmark1.Id == bookmark.Id).FirstOrDefault();

                entities.Bookmarks.Remove(bookmarkdb);
                entities.SaveChanges();
                bookmarks.Remove(bookmark);
                // A new list object gets a new binding position: the grid's old one can point past the shortened list.
                bookmarks = bookmarks.ToList();
                // Clearing DataSource first makes the grid drop its old binding before binding the
                // new list.
                DataGridView_Bookmark.DataSource = null;
                DataGridView_Bookmark.DataSource = bookmarks;
                DataGridView_Bookmark.Refresh();
            }
        }

        /// <summary>
        /// Go to the part of the clicked bookmark
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">DataGridViewRow</param>
        private void DataGridView_Bookmark_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var bookmark = bookmarks.ElementAt(e.RowIndex);

            if (currentBook != null && bookmark.BookRef == currentBook.Id)
            {

                Chapter chapter = state.Chapters.Where(chapter1 => chapter1.Id == bookmark.ChapterRef).FirstOrDefault();

                if (chapter != null)
                {
                    // MoveChapter takes an offset from the current chapter: a bookmark in chapter
                    // index 5 while index 2 plays gives 3.
                    var source = state.Chapters.IndexOf(chapter) - state.Chapters.IndexOf(state.CurrentChapter);
                    MoveChapter(source, true);
                    Play();
                    if (wavePlayer != null)
                    {
                        // The seek follows Play because Play opens the stream that the new
                        // position applies to.
                        state.AudioStream.CurrentTime = TimeSpan.FromSeconds(bookmark.TimeAsSecond);
                    }
                }

            }
        }

        /// <summary>
        /// Sets the sleep timer from the clicked row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">DataGridViewRow</param>
        private void DataGridView_Timer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Every click clears stateFlag, so end-of-chapter stopping holds only while a row of 5
            // or more is the last one chosen.
            stateFlag = false;

            // Row 0, or a header click with index -1, cancels the sleep timer.
            if (e.RowIndex <= 0)
            {
                state.StopTime = null;
                DataGridView_Timer.Rows[0].Selected = true;
                return;
            }

            if (e.RowIndex >= 5)
            {
                // Rows 5 and up leave StopTime unchanged; OnPlaybackStopped reads the flag and
                // stops instead of advancing.
                stateFlag = true;
                return;
            }

            // Rows 1 to 4 set 15 minutes per row in UTC, matching the UtcNow check in the tick
            // handler; row 3 stops 45 minutes from now.
            state.StopTime = DateTime.UtcNow.AddMinutes(e.RowIndex * 15);
        }

        private void BookmarksPanel_MouseEnter(object sender, EventArgs e)
        {
        }

        private void JalroVio_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        private void StopAudio()
        {
            // The icons are swapped even when no output exists.
            PictureBox_Music_Play.Show();
            PictureBox_Music_Pause.Hide();

            if (wavePlayer != null)
            {
                if (state.CurrentChapter != null)
                {
                    // The trackbar position is saved to the chapter and persisted before the
                    // output is closed.
                    state.CurrentChapter.LastPosition = TrackBar_Position.Value;
                    entities.SaveChanges();
                }

                wavePlayer.Stop();
                CloseWaveOut();
            }
        }

        private ISampleProvider CreateInputStream()
        {
            var fileReader = new SesFileReader(GetAudioFilePath(), GetFilePassword(), Crypto.AESDecrypt(cfg.Cfg03),
                currentBook.BookKey, state.CurrentChapter.ChapterKey, currentBook.OrderLineKey, AudioStoreUtils.GetClientCode(),
                SesEntities.Ⴄ(0L, 4, 1048862573), Crypto.AESDecrypt(state.CurrentChapter.ValidationHash));
            // Storing the reader in state lets seeking, the position tick and CloseWaveOut work on
            // the same stream.
            state.AudioStream = fileReader;

            var sampleChannel = new SampleChannel(state.AudioStream, true);
            // The setter captures this chain's SampleChannel, so volume changes reach only the
            // currently open stream.
            volumeSetter = volume => sampleChannel.Volume = volume;
            return new MeteringSampleProvider(sampleChannel);
        }

        private void CreateWaveOut()
        {
            // Closing first keeps at most one output and stream open at a time.
            CloseWaveOut();
            wavePlayer = new WaveOut();
            wavePlayer.PlaybackStopped += OnPlaybackStopped;
        }

        private void OnPlaybackStopped(object sender, StoppedEventArgs e)
        {
            // An output that StopAudio has closed, by the user or the sleep timer, still reports its
            // stop afterwards: only the current output's stop is the end of a chapter.
            if (sender != wavePlayer)
                return;

            if (stateFlag)
            {
                StopAudio();
            }
            else if (MoveChapter(1, true))
            {
                Play();
            }
            else
            {
                StopAudio();
            }

            // Any error is shown after the next step has been taken, so a failed chapter still
            // advances or stops.
            if (e.Exception != null)
            {
                MessageBox.Show(e.Exception.Message, SesEntities.Ⴄ(11L, 7, 1048862580));
            }
        }

        private void CloseWaveOut()
        {
            if (wavePlayer != null)
            {
                // The output is stopped before the stream it reads from is disposed, and disposed
                // last.
                wavePlayer.Stop();
            }

            if (state.AudioStream != null)
            {
                state.AudioStream.Dispose();
                // The setter is cleared with the stream so volume changes do nothing until a new
                // chain exists.
                volumeSetter = null;
            }

            if (wavePlayer != null)
            {
                wavePlayer.Dispose();
                wavePlayer = null;
            }
        }

        private void TrackBar_Volume_ValueChanged(object sender, EventArgs e)
        {
            if (volumeSetter != null)
            {
                // The trackbar value is scaled to a fraction: 50 becomes 0.5.
                volumeSetter(TrackBar_Volume.Value / 100f);
            }
        }

        private void TrackBar_Position_ValueChanged(object sender, EventArgs e)
        {
            if (wavePlayer != null)
            {
                // The handler runs whenever the value changes, including when the tick writes it,
                // and then seeks the stream to that whole second.
                state.AudioStream.CurrentTime = TimeSpan.FromSeconds(TrackBar_Position.Value);
            }

            if (state.CurrentChapter != null)
            {
                state.CurrentChapter.LastPosition = TrackBar_Position.Value;
            }

            Label_BookInfo_Start.Text = FormatTimeSpanToText(TimeSpan.FromSeconds(TrackBar_Position.Value));
        }

        private void Timer_Book_Period_Timing_Tick(object sender, EventArgs e)
        {
            if (wavePlayer == null || state.AudioStream == null)
            {
                return;
            }

            // A stopped output reports zero rather than the stream's position.
            TimeSpan currentTime = wavePlayer.PlaybackState == PlaybackState.Stopped ? TimeSpan.Zero : state.AudioStream.CurrentTime;
            // Seconds are truncated: 125.9 becomes 125.
            TrackBar_Position.Value = (int)currentTime.TotalSeconds;
            Label_BookInfo_Start.Text = FormatTimeSpanToText(TimeSpan.FromSeconds(TrackBar_Position.Value));

            if (state.StopTime.HasValue && DateTime.UtcNow >= state.StopTime.Value)
            {
                state.StopTime = null;
                // Selecting row 0 shows in the grid that no sleep timer is set.
                DataGridView_Timer.Rows[0].Selected = true;
                StopAudio();
            }
        }

        private string GetAudioFilePath()
        {
            return GetAudioFilePath(currentBook.BookKey, state.CurrentChapter.Id);
        }

        private static string GetAudioFilePath(string bookKey, int chapterId)
        {
            // The path joins the audio folder, the book key, a separator, the chapter id and a
            // suffix.
            return string.Concat(AudioStoreUtils.GetAudioPath(), bookKey, UpdateUtils.Ⴐ(4, 1143001558, 2),
                chapterId.ToString(), SesEntities.Ⴄ(13L, 1, 1048861147));
        }

        private string GetFilePassword()
        {
            // The password puts four characters of the book key, starting at index 9, between two
            // six-character groups, so the key needs at least 13 characters or Substring throws.
            return new string(new char[] { K1, SesFileReader.K2, Book.K3, SeekableCryptoStream.K4, global::JalroVio.Properties.ႰႤ.s, Login.K6 })
                + currentBook.BookKey.Substring(9, 4)
                + new string(new char[] { Login.S1, global::JalroVio.Properties.ႰႤ.Ⴃ, SeekableCryptoStream.S3, Book.S4, SesFileReader.S5, S6 });
        }

        /// <summary>
        /// Changes the apperance of the CurrentTimeTextbox
        /// </summary>
        /// <param name="interval">Time Interval</param>
        /// <returns>Formated time string.</returns>
        private string FormatTimeSpanToText(TimeSpan interval)
        {
            // TotalHours is cast so hours can exceed 23: 26 hours, 5 minutes gives "26 saat 5
            // dakika 0 sn".
            string formatedString = $"{(int)interval.TotalHours} saat " +
                        $"{interval.Minutes} dakika " +
                        $"{interval.Seconds} sn";
            return formatedString;
        }
    }
}
