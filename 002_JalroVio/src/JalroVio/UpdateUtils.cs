/*
 * Compares a shared update description against the running executable's file version, and manages
 * the downloaded setup file. A download first clears old files, then fetches asynchronously to the
 * download path, and on success renames the result to the setup path that StartUpdate launches.
 * Every method reads UpdateInfo.Instance, so its paths and URI must be set first.
 */
using System;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Reflection;


namespace JalroVio
{
    public static partial class UpdateUtils
    {
        public static UpdateStatus GetUpdateStatus()
        {
            if (UpdateInfo.Instance.MinimumVersion != null)
            {
                if (UpdateInfo.Instance.CurrentVersion != null)
                {
                    Version currentVersion = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);

                    // Mandatory is tested before Available, so a version below both thresholds
                    // reports Mandatory.
                    if (UpdateInfo.Instance.MinimumVersion.CompareTo(currentVersion) > 0) return UpdateStatus.Mandatory;

                    if (UpdateInfo.Instance.CurrentVersion.CompareTo(currentVersion) > 0) return UpdateStatus.Available;

                    return UpdateStatus.None;
                }

                return UpdateStatus.None;
            }

            return UpdateStatus.None;
        }

        public static void CleanUpdatePath()
        {
            if (File.Exists(UpdateInfo.Instance.DownloadPath))
                File.Delete(UpdateInfo.Instance.DownloadPath);

            if (File.Exists(UpdateInfo.Instance.SetupPath))
                File.Delete(UpdateInfo.Instance.SetupPath);
        }

        public static void RenameDownloadedFile()
        {
            if (File.Exists(UpdateInfo.Instance.DownloadPath))
                File.Move(UpdateInfo.Instance.DownloadPath, UpdateInfo.Instance.SetupPath);
        }

        public static void DownloadUpdate(Action<DownloadProgressChangedEventArgs> downloadProgressChanged, Action downloadCompleted)
        {
            // Deleting both files first stops File.Move, called later in the rename, from meeting
            // an existing setup file.
            CleanUpdatePath();

            WebClient client = new WebClient();

            // A failed or cancelled download is not renamed to the setup, so no part of it is started.
            client.DownloadFileCompleted += (sender, e) => { client.Dispose(); if (e.Error == null && !e.Cancelled) RenameDownloadedFile(); downloadCompleted(); };

            client.DownloadProgressChanged += (sender, e) => downloadProgressChanged(e);

            client.DownloadFileAsync(UpdateInfo.Instance.DownloadSourceUri, UpdateInfo.Instance.DownloadPath);
        }

        public static void StartUpdate()
        {
            Process.Start(UpdateInfo.Instance.SetupPath);
        }
    }
}
