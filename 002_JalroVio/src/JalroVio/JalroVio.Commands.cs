/*
 * Handles the main form's keyboard shortcuts and several button and tab events. Space toggles
 * playback, Left and Right reuse the previous and next picture-box handlers, and Up and Down step
 * the volume track bar by 5; ProcessKeyPreview routes a grid's arrow keys into that same handler.
 * The other handlers ask for a Yes/No confirmation before removing the stored config, deleting the
 * current book's chapter audio files or cancelling the download worker. They share entities,
 * currentBook and downloadWorker with the rest of the partial class, and several end by calling
 * OnBooksUpdated so the book lists refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using NAudio.Wave;
using Lorvavik.Utility;
using ComponentFactory.Krypton.Toolkit;
using Update_v4;
using File = System.IO.File;
using System.Diagnostics;

namespace JalroVio
{
    public partial class JalroVio : Form
    {
        void JalroVio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    if (wavePlayer != null && wavePlayer.PlaybackState == PlaybackState.Playing) Pause(); else Play();
                    break;
                // SuppressKeyPress keeps .NET's grid from also moving its selection on the arrow
                // keys. Mono's grid ignores it, so a grid's arrow keys come from ProcessKeyPreview.
                case Keys.Right: PictureBox_Next_Click(null, null); e.SuppressKeyPress = true; break;
                case Keys.Left: PictureBox_Previous_Click(null, null); e.SuppressKeyPress = true; break;
                // The guard keeps the value at or below 100: at 95 it becomes 100, while at 97 the
                // key changes nothing. Down mirrors this at 0.
                case Keys.Up: if (TrackBar_Volume.Value <= 95) TrackBar_Volume.Value += 5; e.SuppressKeyPress = true; break;
                case Keys.Down: if (TrackBar_Volume.Value >= 5) TrackBar_Volume.Value -= 5; e.SuppressKeyPress = true; break;
            }
        }

        /// <summary>
        /// Hands a grid's arrow keys to JalroVio_KeyDown before the grid has them. Mono's
        /// DataGridView moves its selection on an arrow key even when its KeyDown marked the key
        /// handled.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            // For key messages WParam carries the virtual key code, and OR-ing in ModifierKeys
            // keeps Shift, Ctrl and Alt in e.Modifiers while e.KeyCode stays the bare key.
            var e = new KeyEventArgs((Keys)m.WParam.ToInt32() | ModifierKeys);
            // 0x100 is WM_KEYDOWN, and Left to Down are consecutive key codes, so only the four
            // arrow keys pressed inside a DataGridView are taken.
            if (m.Msg != 0x100 || !(FromHandle(m.HWnd) is DataGridView) || e.KeyCode < Keys.Left || e.KeyCode > Keys.Down)
                return base.ProcessKeyPreview(ref m);
            JalroVio_KeyDown(this, e);
            // Returning true marks the message handled, so the grid never receives the arrow key.
            return true;
        }

        void LastViewedBooks_Click(object sender, EventArgs e)
        {
            if (KryptonMessageBox.Show("Пожалуйста, удалите сведения о самой последней книге, которую вы видели.", "Подтвердить очистку", MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // If removing or saving the config fails, the catch deletes the SQLite
                    // database file instead. Either way the app then cleans up and exits.
                    entities.Config.Remove(cfg);
                    entities.SaveChanges();
                }
                catch { File.Delete(AudioStoreUtils.GetDataPath() + "data.sqlite"); }
                entities.Cleanup();
                Close();
                System.Windows.Forms.Application.Exit();
            }
        }
        void Button_AddBook_Cancel_Click(object sender, EventArgs e)
        {
            if (KryptonMessageBox.Show("Пожалуйста, выберите «Да», если вы хотите удалить все загруженные книги.",
                "Подтвердить удаление?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            if (!currentBook.IsDownloaded)
            {
                KryptonMessageBox.Show("В левой части находится список каталогов магазина аудиокниг", "Похоже, что сейчас в вашем списке нет загруженных книг!");
                return;
            }

            // A chapter file locked by another process is reported and skipped. The book is still
            // marked as not downloaded afterwards.
            foreach (var i in entities.Chapter.Where(k => k.BookKey == currentBook.BookKey))
            {
                var filename = GetAudioFilePath(currentBook.BookKey, i.Id);

                if (File.Exists(filename))
                {
                    try { File.Delete(filename); } 
                    catch (IOException) { MessageBox.Show("\n\nЭтот файл используется другим приложением. \n\n"); }
                }
            }
            currentBook.IsDownloaded = false;
            entities.SaveChanges();
            OnBooksUpdated(null, null);
        }

        void Button_MiniPanelHide_Click(object sender, EventArgs e)
        {
            // A null worker means no download is running, so there is nothing to cancel.
            if (downloadWorker == null)
                return;

            if (KryptonMessageBox.Show("Вы действительно хотите отменить загрузку?", "Подтвердить отмену", MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.Yes)
                downloadWorker.CancelAsync();
        }

        void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tabs = sender as TabControl;
            if (tabs == null)
                return;

            // Tab 0 shows the library and any other tab shows downloads. The label appears when
            // that list is empty, and the refresh button passed as sender tells OnBooksUpdated
            // which list to reload.
            if (tabs.SelectedIndex == 0)
            {
                Label_NoBook.Visible = libraryBooks.Count() == 0;
                OnBooksUpdated(libraryRefreshButton, new EventArgs());
            }
            else
            {
                Label_NoBook.Visible = downloadedBooks.Count() == 0;
                OnBooksUpdated(downloadsRefreshButton, new EventArgs());
            }
        }

        void Label_Header_Click(object sender, EventArgs e)// Proccess.Start web browser with URL
        {
            openit("http://www.audiobooks.example/");
        }

        public static void openit(string url)
        {
            // Starts the program at DefaultBrowser.PATH and passes the URL as its only argument.
            Process.Start($"{DefaultBrowser.PATH}", $"{url}");
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
