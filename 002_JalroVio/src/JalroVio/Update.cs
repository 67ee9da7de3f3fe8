/*
 * UpdateStatus names three states of an update check. The Update form runs the download once it is
 * on screen. Progress reports move the bar, and completion starts the setup, shows any error from
 * it, and closes the form either way.
 */
using System;
using System.Windows.Forms;

namespace JalroVio
{
    public enum UpdateStatus
    {
        None,
        Available,
        Mandatory
    }

    /// <summary>
    /// Downloads the update with a progress bar, then starts its setup and ends the program.
    /// </summary>
    public class Update : Form
    {
        private ProgressBar pbDownload;

        public Update()
        {
            pbDownload = new ProgressBar { Location = new System.Drawing.Point(20, 20), Size = new System.Drawing.Size(360, 23), Name = "pbDownload" };
            Controls.Add(pbDownload);
            ClientSize = new System.Drawing.Size(400, 63);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "JalroVio";
            // Shown fires on the first display only, so the download starts once;
            // ProgressPercentage runs from 0 to 100, the bar's default range.
            Shown += (sender, e) => UpdateUtils.DownloadUpdate(progress => pbDownload.Value = progress.ProgressPercentage, DownloadCompleted);
        }

        private void DownloadCompleted()
        {
            try
            {
                UpdateUtils.StartUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Close();
        }
    }
}
