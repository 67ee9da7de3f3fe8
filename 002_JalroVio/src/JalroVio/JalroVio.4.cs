using Seslenen;
using Seslenen.Controls;
using JalroVio.AudioStoreServiceReference;
using Config;
using Lorvavik.Utility;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using Ⴈ;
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
        private void DownloadChapter(int chapterIndex)
        {
            ad.ႰႤ.Visible = false;
            ႤႤႨ.Visible = true;
            ႷႭ.Value = chapterIndex;

            // An index equal to the chapter count means every chapter is done, so the code after
            // this block finishes the book.
            if (chapterIndex < ad.Ⴐ.Count)
            {
                ac.Value = 0;
                ad.ႳႣ.Text = string.Concat(UpdateUtils.Ⴐ(7, 1143001394, 18), (chapterIndex + 1).ToString(), UpdateUtils.Ⴐ(6, 1143001400, 21), ad.Ⴐ.Count.ToString());

                string audioPath = AudioStoreUtils.GetAudioPath();
                Chapter chapter = ad.Ⴐ.ElementAt(chapterIndex);
                string filePath = string.Concat(new string[]
                {
                    audioPath,
                    Ⴜ.BookKey,
                    UpdateUtils.Ⴐ(3, 1143001553, 25),
                    chapter.Id.ToString(),
                    SesEntities.Ⴄ(0L, 8, 1048861138)
                });

                ab.Text = Config.Ⴍ(1779275959, 2, 27, 4);
                ႷႥ.Text = (chapter.FileSizeAsByte / 1024 / 1024).ToString() + d.Ⴃ(null, chapterIndex, 6, 1146163650);
                ႷႥ.Visible = true;
                ab.Visible = true;

                if (File.Exists(filePath))
                {
                    long fileLength = new FileInfo(filePath).Length;
                    // The size check allows a relative difference under 0.006 percent; for a
                    // 100,000,000-byte chapter an existing file must be within 6,000 bytes of the
                    // expected size to be skipped.
                    float difference = Math.Abs(fileLength - chapter.FileSizeAsByte.Value) * 100f;
                    if (difference / chapter.FileSizeAsByte.Value < 0.006f)
                    {
                        ac.Value = ac.Maximum;
                        ab.Text = (chapter.FileSizeAsByte / 1024 / 1024).ToString() + d.Ⴃ(null, 2, 8, 1146163660);
                        ad.Ⴗ += chapter.FileSizeAsByte.Value;
                        ad.ႭႳ.Text = (ad.Ⴗ / 1024L / 1024L).ToString() + d.Ⴃ(null, 9, 2, 1146163654);
                        // A complete chapter is counted and skipped by recursing straight to the
                        // next index, one stack frame per skipped chapter, until the index reaches
                        // the chapter count.
                        DownloadChapter(chapterIndex + 1);
                        return;
                    }
                }

                ad.Ⴃ = new WebClient();
                ad.Ⴃ.DownloadFileCompleted += OnChapterDownloadCompleted;
                ad.Ⴃ.DownloadProgressChanged += OnChapterDownloadProgressChanged;
                // The chapter index is passed as the user state so the completion handler knows
                // which chapter finished.
                ad.Ⴃ.DownloadFileAsync(new Uri(chapter.DownloadURL), filePath, chapterIndex);
                return;
            }

            ad.ႭႳ.Text = (Ⴃ.TotalSizeAsByte / 1024 / 1024).ToString() + d.Ⴃ(null, 0, 5, 1146163649);
            ႷႥ.Visible = false;
            ab.Visible = false;
            ad.ႥႷ.Visible = true;
            ad.ႳႳ.Visible = false;
            ႤႨႼ.Visible = false;
            ad.ႳႨ.Visible = false;
            ႷႭ.Visible = false;
            ad.ႳႣ.Visible = false;
            ac.Visible = false;
            ႭႷ.Visible = true;

            // The book is marked and saved, and its row selected, before the book reference is
            // cleared.
            Ⴜ.IsDownloaded = true;
            this.Ⴈ.SaveChanges();
            ႨႤ();

            object bookGrid;
            if (Ⴜ.IsFree)
                bookGrid = ad.ႰႳ;
            else
                bookGrid = ad.ႥႰ;

            // Only the first row whose book id matches is selected.
            foreach (DataGridViewRow row in (bookGrid as DataGridView).Rows)
            {
                if ((row.DataBoundItem as Book).Id == Ⴜ.Id)
                {
                    row.Selected = true;
                    break;
                }
            }

            Ⴀ = true;
            Ⴜ = null;
            ad.Ⴐ = null;
            ad.ႰႤ.Visible = true;
            ႤႤႨ.Visible = false;
        }

        private void OnChapterDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs args)
        {
            // This is a whole percentage: 5 MB received of 20 MB gives 25.
            ac.Value = (int)(args.BytesReceived * 100L / args.TotalBytesToReceive);
            ab.Text = (args.BytesReceived / 1024L / 1024L).ToString() + d.Ⴃ(null, 1, 1, 1146163653);
        }

        private void OnChapterDownloadCompleted(object sender, AsyncCompletedEventArgs args)
        {
            // The client is disposed here so each chapter gets a new one.
            if (ad.Ⴃ != null)
            {
                ad.Ⴃ.Dispose();
                ad.Ⴃ = null;
            }

            ad.ႰႤ.Visible = true;
            ႤႤႨ.Visible = false;

            // An error or cancellation stops the whole book, but only an error shows a message.
            if (args.Error != null || args.Cancelled)
            {
                Ⴜ = null;
                ad.Ⴐ = null;
                ad.ႥႷ.Visible = true;
                ad.ႳႳ.Visible = false;
                ႤႨႼ.Visible = false;
                ad.ႳႨ.Visible = false;
                ႷႭ.Visible = false;
                ad.ႳႣ.Visible = false;
                ac.Visible = false;
                if (!args.Cancelled)
                    MessageBox.Show(UpdateUtils.Ⴐ(7, 1143001381, 24), d.Ⴃ(null, 6, 5, 1146163641));
                return;
            }

            // If the user state is not an int, the index stays -1 and the download ends as a
            // failure.
            int chapterIndex = -1;
            try
            {
                chapterIndex = (int)args.UserState;
            }
            catch (Exception)
            {
            }

            if (chapterIndex >= 0 && chapterIndex < ad.Ⴍ.Count)
            {
                ad.Ⴗ += ad.Ⴍ.ElementAt(chapterIndex).FileSizeAsByte.Value;
                ad.ႭႳ.Text = (ad.Ⴗ / 1024L / 1024L).ToString() + d.Ⴃ(null, 11, 0, 1146163652);
                DownloadChapter((int)args.UserState + 1);
                return;
            }

            Ⴜ = null;
            ad.Ⴐ = null;
            ad.ႥႷ.Visible = true;
            ad.ႳႳ.Visible = false;
            ႤႨႼ.Visible = false;
            ad.ႳႨ.Visible = false;
            ႷႭ.Visible = false;
            ad.ႳႣ.Visible = false;
            ac.Visible = false;
            MessageBox.Show(SesEntities.Ⴄ(15L, 4, 1048860834), d.Ⴃ(null, 5, 7, 1146163643));
        }

        private void Play()
        {
            // If the player is already playing, only the buttons change. If it is paused, it
            // resumes without being set up again.
            if (ႤႭ != null)
            {
                if (ႤႭ.PlaybackState == PlaybackState.Playing)
                {
                    ShowPauseButton();
                    return;
                }

                if (ႤႭ.PlaybackState == PlaybackState.Paused)
                {
                    ႤႭ.Play();
                    ShowPauseButton();
                    return;
                }
            }

            ShowPauseButton();
            try
            {
                ႠႥႰ();
            }
            catch (Exception ex)
            {
                ႠႥႳ();
                MessageBox.Show(string.Format(UpdateUtils.Ⴐ(3, 1143001737, 2), ex.Message));
                return;
            }

            object sampleSource = null;
            try
            {
                sampleSource = ႠႥႭ();
            }
            catch (Exception ex)
            {
                ႠႥႳ();
                MessageBox.Show(string.Format(Config.Ⴍ(1779275945, 9, 13, 3), ex.Message), d.Ⴃ(null, 12, 5, 1146163641));
                return;
            }

            ႭႣ.Maximum = (int)ad.Ⴜ.TotalTime.TotalSeconds;
            SesEntities.ႷႣ<KryptonTrackBar>(ႭႣ, ႭႣ.Maximum / 30, '\u0018', 3);

            // A saved position at or past the track length is ignored, so playback starts from the
            // beginning.
            if (ad.Ⴓ.LastPosition.HasValue && ad.Ⴓ.LastPosition < ႭႣ.Maximum)
                ad.Ⴜ.CurrentTime = TimeSpan.FromSeconds(ad.Ⴓ.LastPosition.Value);

            try
            {
                ႤႭ.Init(new SampleToWaveProvider(sampleSource as ISampleProvider));
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(SesEntities.Ⴄ(10L, 2, 1048860911), ex.Message), d.Ⴃ(null, 3, 7, 1146163643));
                return;
            }

            // The value is scaled down by 100, for example 75 becomes 0.75.
            ႤႣ(ad.ႥႣ.Value / 100f);
            ႤႭ.Play();
        }

        private void ShowPauseButton()
        {
            ႳႤ.Hide();
            ႭႳ.Show();
            ႭႳ.Location = new Point(101, 83);
            // This processes pending messages so the button swap is drawn before the slower setup
            // work.
            Application.DoEvents();
        }

        private void Pause()
        {
            ႳႤ.Show();
            ႭႳ.Hide();
            // The buttons always switch, but the player is paused only while it is playing.
            if (ႤႭ != null && ႤႭ.PlaybackState == PlaybackState.Playing)
                ႤႭ.Pause();
        }
    }
}
