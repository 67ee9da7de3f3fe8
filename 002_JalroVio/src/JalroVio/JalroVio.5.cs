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
            int flags = ႤႼ[(int)effect];
            if (ctl.Visible)
            {
                //Hide
                flags |= 0x10000;
                // Hiding reverses the slide direction. Angle 90 becomes 270, which picks entry 6
                // of the table; a hidden control with angle 90 picks entry 2.
                angle += 180;
            }
            else if (ctl == ctl.TopLevelControl)
                flags |= 0x20000;
            else if (effect == Effect.Blend)
                throw new ArgumentException();
            flags |= ႤႷ[(angle % 360) / 45];
            if (!ႠႳႰ(ctl.Handle, msec, flags))
                throw new Exception(d.Ⴃ(null, 10, 7, 1146163661));
            // Visibility is toggled only after the call succeeds, because a failure throws first.
            ctl.Visible = !ctl.Visible;
        }

        private void HookControlsEvents(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Closing the player.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JalroVio_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ad.Ⴓ != null)
            {
                Ⴃ.LastChapterRef = ad.Ⴓ.Id;
            }

            StopAudio();
            Service_v10SoapClient.Ⴜ('ǟ', 495);
        }

        /// <summary>
        /// Remove the clicked Bookmark from DataBase
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">DataGridViewRow</param>
        private void BookmarkDataGridView_CellContentClicked(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                // The grid is bound to this list, so the row index picks the same item.
                var bookmark = bookmarks.ElementAt(e.RowIndex);

                var bookmarkdb = Ⴈ.Bookmarks.Where(bookmark1 => bookmark1.Id == bookmark.Id).FirstOrDefault();

                Ⴈ.Bookmarks.Remove(bookmarkdb);
                Ⴈ.SaveChanges();
                bookmarks.Remove(bookmark);
                // Clearing the DataSource first makes the grid rebind to the same list object.
                ႰႰ.DataSource = null;
                ႰႰ.DataSource = bookmarks;
                ႰႰ.Refresh();
            }
        }

        /// <summary>
        /// Go to the part of the clicked bookmark
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">DataGridViewRow</param>
        private void BookmarkDataGridView_RowHeaderMouseClick(object sender, DataGridViewCellEventArgs e)
        {
            var bookmark = bookmarks.ElementAt(e.RowIndex);

            if (Ⴃ != null && bookmark.BookRef == Ⴃ.Id)
            {

                Chapter chapter = ad.Ⴍ.Where(chapter1 => chapter1.Id == bookmark.ChapterRef).FirstOrDefault();

                if (chapter != null)
                {
                    // This is an offset from the current chapter: bookmark at index 5 and current
                    // at index 2 gives 3.
                    var source = ad.Ⴍ.IndexOf(chapter) - ad.Ⴍ.IndexOf(ad.Ⴓ);
                    ChangeChapter(source, true);
                    PlayChapter();
                    if (ႤႭ != null)
                    {
                        // The seek happens after PlayChapter, so it applies to the newly opened
                        // stream.
                        ad.Ⴜ.CurrentTime = TimeSpan.FromSeconds(bookmark.TimeAsSecond);
                    }
                }

            }
        }

        /// <summary>
        /// Sets the sleep timer from the clicked row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">DataGridViewRow</param>
        private void TimerDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The flag is cleared first so that it stays set only after a click on row 5 or
            // higher.
            ႥႨ = false;

            // Row 0, or a header click (index -1), clears the stop time and reselects row 0.
            if (e.RowIndex <= 0)
            {
                ad.ႠႤ = null;
                ႰႥ.Rows[0].Selected = true;
                return;
            }

            // Rows 5 and up keep any earlier stop time and only set the flag that stops at the
            // chapter end.
            if (e.RowIndex >= 5)
            {
                ႥႨ = true;
                return;
            }

            // Rows 1 to 4 set the stop time 15 minutes apart, so row 2 stops playback 30 minutes
            // from now. Times are in UTC so the tick check compares like with like.
            ad.ႠႤ = DateTime.UtcNow.AddMinutes(e.RowIndex * 15);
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
            ႳႤ.Show();
            ႭႳ.Hide();

            if (ႤႭ != null)
            {
                if (ad.Ⴓ != null)
                {
                    ad.Ⴓ.LastPosition = ႭႣ.Value;
                    Ⴈ.SaveChanges();
                }

                ႤႭ.Stop();
                CloseWaveOut();
            }
        }

        private ISampleProvider CreateInputStream()
        {
            var fileReader = new SesFileReader(GetAudioFilePath(), GetFilePassword(), Crypto.AESDecrypt(ad.Ⴄ.Cfg03),
                Ⴃ.BookKey, ad.Ⴓ.ChapterKey, Ⴃ.OrderLineKey, AudioStoreUtils.GetClientCode(),
                SesEntities.Ⴄ(0L, 4, 1048862573), Crypto.AESDecrypt(ad.Ⴓ.ValidationHash));
            ad.Ⴜ = fileReader as WaveStream;

            var sampleChannel = new SampleChannel(ad.Ⴜ, true);
            // The setter reaches the current channel and is cleared when the stream is disposed,
            // so volume changes made with no stream are ignored.
            ႤႣ = volume => sampleChannel.Volume = volume;
            return new MeteringSampleProvider(sampleChannel);
        }

        private void CreateWaveOut()
        {
            // The old output is closed first so that only one output and one stop handler exist.
            CloseWaveOut();
            ႤႭ = new WaveOut();
            ႤႭ.PlaybackStopped += OnPlaybackStopped;
        }

        private void OnPlaybackStopped(object sender, StoppedEventArgs e)
        {
            // With the flag set, the end of a chapter stops playback instead of moving to the next
            // one.
            if (ႥႨ)
            {
                StopAudio();
            }
            else if (ChangeChapter(1, true))
            {
                PlayChapter();
            }
            else
            {
                StopAudio();
            }

            // The error is shown only after the player has already stopped or moved to the next
            // chapter.
            if (e.Exception != null)
            {
                MessageBox.Show(e.Exception.Message, SesEntities.Ⴄ(11L, 7, 1048862580));
            }
        }

        private void CloseWaveOut()
        {
            if (ႤႭ != null)
            {
                // The output is stopped before the stream it reads from is disposed.
                ႤႭ.Stop();
            }

            if (ad.Ⴜ != null)
            {
                ad.Ⴜ.Dispose();
                ႤႣ = null;
            }

            if (ႤႭ != null)
            {
                ႤႭ.Dispose();
                ႤႭ = null;
            }
        }

        private void VolumeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (ႤႣ != null)
            {
                // Dividing by 100 turns 75 into a volume of 0.75.
                ႤႣ(ad.ႥႣ.Value / 100f);
            }
        }

        private void ChapterTrackBar_Scroll(object sender, EventArgs e)
        {
            if (ႤႭ != null)
            {
                ad.Ⴜ.CurrentTime = TimeSpan.FromSeconds(ႭႣ.Value);
            }

            if (ad.Ⴓ != null)
            {
                ad.Ⴓ.LastPosition = ႭႣ.Value;
            }

            ad.ႠႨ.Text = FormatTimeSpanToText(TimeSpan.FromSeconds(ႭႣ.Value));
        }

        private void PlaybackTimer_Tick(object sender, EventArgs e)
        {
            if (ႤႭ == null || ad.Ⴜ == null)
            {
                return;
            }

            // While the output is stopped the position reads as zero instead of the stream's last
            // time, so the bar resets after a stop.
            TimeSpan currentTime = ႤႭ.PlaybackState == PlaybackState.Stopped ? TimeSpan.Zero : ad.Ⴜ.CurrentTime;
            ႭႣ.Value = (int)currentTime.TotalSeconds;
            ad.ႠႨ.Text = FormatTimeSpanToText(TimeSpan.FromSeconds(ႭႣ.Value));

            if (ad.ႠႤ.HasValue && DateTime.UtcNow >= ad.ႠႤ.Value)
            {
                ad.ႠႤ = null;
                ႰႥ.Rows[0].Selected = true;
                StopAudio();
            }
        }

        private string GetAudioFilePath()
        {
            return string.Concat(AudioStoreUtils.GetAudioPath(), Ⴃ.BookKey, UpdateUtils.Ⴐ(4, 1143001558, 2),
                ad.Ⴓ.Id.ToString(), SesEntities.Ⴄ(13L, 1, 1048861147));
        }

        private string GetFilePassword()
        {
            // BookKey must be at least 13 characters long, or Substring throws.
            return new string(new char[] { K1, SesFileReader.K2, Book.K3, SeekableCryptoStream.K4, global::Ⴈ.ႰႤ.s, Login.K6 })
                + Ⴃ.BookKey.Substring(9, 4)
                + new string(new char[] { Login.S1, global::Ⴈ.ႰႤ.Ⴃ, SeekableCryptoStream.S3, Book.S4, SesFileReader.S5, S6 });
        }

        /// <summary>
        /// Changes the apperance of the CurrentTimeTextbox
        /// </summary>
        /// <param name="interval">Time Interval</param>
        /// <returns>Formated time string.</returns>
        private string FormatTimeSpanToText(TimeSpan interval)
        {
            // TotalHours keeps lengths over a day from wrapping: 1 h 5 m 9 s gives "1 saat 5
            // dakika 9 sn".
            string formatedString = $"{(int)interval.TotalHours} saat " +
                        $"{interval.Minutes} dakika " +
                        $"{interval.Seconds} sn";
            return formatedString;
        }
    }
}
