/*
 * Downloads a book's chapters one at a time into the local audio folder, then marks the book
 * downloaded and reselects it in its grid. It also starts, resumes and pauses audio playback.
 * DownloadChapter handles one index: it either skips a chapter whose file is already complete or
 * starts an async WebClient download. When that download completes, OnChapterDownloadCompleted
 * adds the chapter's size to state.DownloadedBytes and calls DownloadChapter with the next index.
 * The chain ends once the index reaches state.DownloadChapters.Count. selectedBook,
 * state.DownloadChapters and downloadWorker are shared across these calls and are cleared when the
 * chain ends or fails.
 */
using Seslenen;
using Seslenen.Controls;
using JalroVio.AudioStoreServiceReference;
using Lorvavik.Utility;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Windows.Forms;

namespace JalroVio
{
    public partial class JalroVio : Form
    {
        /// <summary>
        /// Called with successive indexes starting from whatever the caller passes. An index equal
        /// to or past the chapter count is the signal to finish, not an error.
        /// </summary>
        private void DownloadChapter(int chapterIndex)
        {
            TabControl1.Visible = false;
            Label_AddbookTitle.Visible = true;
            // The overall bar counts finished chapters, so index 3 means three chapters are done.
            ProgressBarEx_BookInfo_TimingProgress.Value = chapterIndex;

            if (chapterIndex < state.DownloadChapters.Count)
            {
                ProgressBarEx_Period.Value = 0;
                Label_PeriodTime.Text = string.Concat(UpdateUtils.Ⴐ(7, 1143001394, 18), (chapterIndex + 1).ToString(), UpdateUtils.Ⴐ(6, 1143001400, 21), state.DownloadChapters.Count.ToString());

                string audioPath = AudioStoreUtils.GetAudioPath();
                Chapter chapter = state.DownloadChapters.ElementAt(chapterIndex);
                string filePath = string.Concat(new string[]
                {
                    audioPath,
                    selectedBook.BookKey,
                    UpdateUtils.Ⴐ(3, 1143001553, 25),
                    chapter.Id.ToString(),
                    SesEntities.Ⴄ(0L, 8, 1048861138)
                });

                Label_PeriodStart.Text = Config.Ⴍ(1779275959, 2, 27, 4);
                // Integer division truncates to whole megabytes: 15,728,640 bytes shows 15, and
                // anything under 1 MB shows 0.
                Label_PeriodEnd.Text = (chapter.FileSizeAsByte / 1024 / 1024).ToString() + d.Ⴃ(null, chapterIndex, 6, 1146163650);
                Label_PeriodEnd.Visible = true;
                Label_PeriodStart.Visible = true;

                if (File.Exists(filePath))
                {
                    long fileLength = new FileInfo(filePath).Length;
                    // The gap is scaled by 100 and then divided by the expected size, giving a
                    // percentage. With 10,000,000 expected bytes, a 500-byte gap gives 0.005 and
                    // the file is kept, while a 600-byte gap gives 0.006 and the file is
                    // downloaded again.
                    float difference = Math.Abs(fileLength - chapter.FileSizeAsByte.Value) * 100f;
                    if (difference / chapter.FileSizeAsByte.Value < 0.006f)
                    {
                        ProgressBarEx_Period.Value = ProgressBarEx_Period.Maximum;
                        Label_PeriodStart.Text = (chapter.FileSizeAsByte / 1024 / 1024).ToString() + d.Ⴃ(null, 2, 8, 1146163660);
                        // A skipped chapter still counts toward the running total, so the
                        // total-so-far label matches what a fresh download would show.
                        state.DownloadedBytes += chapter.FileSizeAsByte.Value;
                        Label_TimerStart.Text = (state.DownloadedBytes / 1024L / 1024L).ToString() + d.Ⴃ(null, 9, 2, 1146163654);
                        // Moves straight on to the next index, once for each consecutive chapter
                        // that is already complete.
                        DownloadChapter(chapterIndex + 1);
                        return;
                    }
                }

                downloadWorker = new WebClient();
                downloadWorker.DownloadFileCompleted += OnChapterDownloadCompleted;
                downloadWorker.DownloadProgressChanged += OnChapterDownloadProgressChanged;
                // The index travels as the user state so the completion handler knows which
                // chapter finished and which comes next.
                downloadWorker.DownloadFileAsync(new Uri(chapter.DownloadURL), filePath, chapterIndex);
                return;
            }

            // Reached only once every chapter is done; the label switches from the running total
            // to the book's full size.
            Label_TimerStart.Text = (currentBook.TotalSizeAsByte / 1024 / 1024).ToString() + d.Ⴃ(null, 0, 5, 1146163649);
            Label_PeriodEnd.Visible = false;
            Label_PeriodStart.Visible = false;
            PictureBox_TimerStart.Visible = true;
            PictureBox_TimerStop.Visible = false;
            Button_MiniPanelHide.Visible = false;
            Label_PlayTimer.Visible = false;
            ProgressBarEx_BookInfo_TimingProgress.Visible = false;
            Label_PeriodTime.Visible = false;
            ProgressBarEx_Period.Visible = false;
            Panel_Music.Visible = true;

            // The flag is saved and the lists refreshed before the row search below, which then
            // runs over the refreshed grid rows.
            selectedBook.IsDownloaded = true;
            this.entities.SaveChanges();
            RefreshBookLists();

            DataGridView bookGrid;
            // Free books are listed in one grid and other books in another, so the row is searched
            // for in the grid matching the book's kind.
            if (selectedBook.IsFree)
                bookGrid = DataGridView_AddBook;
            else
                bookGrid = DataGridView_BookList;

            foreach (DataGridViewRow row in bookGrid.Rows)
            {
                if ((row.DataBoundItem as Book).Id == selectedBook.Id)
                {
                    row.Selected = true;
                    break;
                }
            }

            // selectedBook is cleared only after the row search, which still needs its Id.
            bookDownloaded = true;
            selectedBook = null;
            state.DownloadChapters = null;
            TabControl1.Visible = true;
            Label_AddbookTitle.Visible = false;
        }

        private void OnChapterDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs args)
        {
            // This is a whole percentage: 5 MB received of 20 MB gives 25. A server that sends no
            // length leaves the total unknown (-1), and the bar as it is.
            if (args.TotalBytesToReceive > 0)
                ProgressBarEx_Period.Value = (int)(args.BytesReceived * 100L / args.TotalBytesToReceive);
            Label_PeriodStart.Text = (args.BytesReceived / 1024L / 1024L).ToString() + d.Ⴃ(null, 1, 1, 1146163653);
        }

        private void OnChapterDownloadCompleted(object sender, AsyncCompletedEventArgs args)
        {
            // The finished client is disposed and the field cleared.
            if (downloadWorker != null)
            {
                downloadWorker.Dispose();
                downloadWorker = null;
            }

            TabControl1.Visible = true;
            Label_AddbookTitle.Visible = false;

            // On error or cancellation the chain stops and the download state is reset. A message
            // appears only for an error, not for a cancellation.
            if (args.Error != null || args.Cancelled)
            {
                selectedBook = null;
                state.DownloadChapters = null;
                PictureBox_TimerStart.Visible = true;
                PictureBox_TimerStop.Visible = false;
                Button_MiniPanelHide.Visible = false;
                Label_PlayTimer.Visible = false;
                ProgressBarEx_BookInfo_TimingProgress.Visible = false;
                Label_PeriodTime.Visible = false;
                ProgressBarEx_Period.Visible = false;
                if (!args.Cancelled)
                    MessageBox.Show(UpdateUtils.Ⴐ(7, 1143001381, 24), d.Ⴃ(null, 6, 5, 1146163641));
                return;
            }

            // Starts at -1 so that a user state that is not an int leaves the index invalid and
            // falls through to the message at the end.
            int chapterIndex = -1;
            try
            {
                chapterIndex = (int)args.UserState;
            }
            catch (Exception)
            {
            }

            // A valid index adds that chapter's expected size, not the bytes actually received,
            // and continues with the next chapter.
            if (chapterIndex >= 0 && chapterIndex < state.DownloadChapters.Count)
            {
                state.DownloadedBytes += state.DownloadChapters.ElementAt(chapterIndex).FileSizeAsByte.Value;
                Label_TimerStart.Text = (state.DownloadedBytes / 1024L / 1024L).ToString() + d.Ⴃ(null, 11, 0, 1146163652);
                DownloadChapter(chapterIndex + 1);
                return;
            }

            selectedBook = null;
            state.DownloadChapters = null;
            PictureBox_TimerStart.Visible = true;
            PictureBox_TimerStop.Visible = false;
            Button_MiniPanelHide.Visible = false;
            Label_PlayTimer.Visible = false;
            ProgressBarEx_BookInfo_TimingProgress.Visible = false;
            Label_PeriodTime.Visible = false;
            ProgressBarEx_Period.Visible = false;
            MessageBox.Show(SesEntities.Ⴄ(15L, 4, 1048860834), d.Ⴃ(null, 5, 7, 1146163643));
        }

        private void Play()
        {
            // An existing player that is playing only gets its button updated. A paused one is
            // resumed as is, keeping its position. Any other state rebuilds output and input
            // below.
            if (wavePlayer != null)
            {
                if (wavePlayer.PlaybackState == PlaybackState.Playing)
                {
                    ShowPauseButton();
                    return;
                }

                if (wavePlayer.PlaybackState == PlaybackState.Paused)
                {
                    wavePlayer.Play();
                    ShowPauseButton();
                    return;
                }
            }

            ShowPauseButton();
            try
            {
                CreateWaveOut();
            }
            catch (Exception ex)
            {
                // A failure here resets the audio before reporting, so a half-built player is not
                // left behind.
                StopAudio();
                MessageBox.Show(string.Format(UpdateUtils.Ⴐ(3, 1143001737, 2), ex.Message));
                return;
            }

            ISampleProvider sampleSource = null;
            try
            {
                sampleSource = CreateInputStream();
            }
            catch (Exception ex)
            {
                StopAudio();
                MessageBox.Show(string.Format(Config.Ⴍ(1779275945, 9, 13, 3), ex.Message), d.Ⴃ(null, 12, 5, 1146163641));
                return;
            }

            // The position bar works in whole seconds, and LargeChange is a thirtieth of it: a
            // 3,600-second chapter gives a step of 120.
            TrackBar_Position.Maximum = (int)state.AudioStream.TotalTime.TotalSeconds;
            TrackBar_Position.LargeChange = TrackBar_Position.Maximum / 30;

            // The saved position is applied only when it falls before the end. With a maximum of
            // 3,600, a saved value of 3,700 is ignored and playback starts at the beginning.
            if (state.CurrentChapter.LastPosition.HasValue && state.CurrentChapter.LastPosition < TrackBar_Position.Maximum)
                state.AudioStream.CurrentTime = TimeSpan.FromSeconds(state.CurrentChapter.LastPosition.Value);

            try
            {
                // The sample-level chain is wrapped back into a wave provider because Init takes a
                // wave provider.
                wavePlayer.Init(new SampleToWaveProvider(sampleSource));
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(SesEntities.Ⴄ(10L, 2, 1048860911), ex.Message), d.Ⴃ(null, 3, 7, 1146163643));
                return;
            }

            // The volume bar value is divided by 100, so 50 becomes 0.5.
            volumeSetter(TrackBar_Volume.Value / 100f);
            wavePlayer.Play();
        }

        private void ShowPauseButton()
        {
            PictureBox_Music_Play.Hide();
            PictureBox_Music_Pause.Show();
            PictureBox_Music_Pause.Location = new Point(101, 83);
            // Processes pending messages so the button swap is painted before the setup work that
            // follows.
            Application.DoEvents();
        }

        /// <summary>
        /// The play button is shown whatever the state, but the player is paused only if it is
        /// actually playing.
        /// </summary>
        private void Pause()
        {
            PictureBox_Music_Play.Show();
            PictureBox_Music_Pause.Hide();
            if (wavePlayer != null && wavePlayer.PlaybackState == PlaybackState.Playing)
                wavePlayer.Pause();
        }
    }
}
