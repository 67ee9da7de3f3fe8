/*
 * Downloads an XML document from a configured URL and reads a minimum version, a current version
 * and a download URI from it. It also creates a folder under the roaming AppData directory and
 * derives the download and setup file paths inside it. A single instance is built lazily through
 * Instance, and building it performs the network request. If fetching or parsing fails, the fields
 * not yet read stay null, but the paths are still set.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace JalroVio
{
    public class UpdateInfo
    {
        public const string DOWNLOAD_FILE_NAME = "SetupDownloading";
        public const string SETUP_FILE_NAME = "Setup.msi";
        public Version MinimumVersion;
        public Version CurrentVersion;
        public Uri DownloadSourceUri;
        public string UpdatePath;
        public string DownloadPath;
        public string SetupPath;
        /// <summary>
        /// Uses the "UpdateInfo" app setting, or this fallback URL when the key is absent.
        /// </summary>
        private static readonly string updateInfoUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateInfoUrl"] ?? "https://updates.example/update.xml";
        private static UpdateInfo instance;
        /// <summary>
        /// The first access runs the constructor, so it blocks on the HTTP request.
        /// </summary>
        public static UpdateInfo Instance
        {
            get
            {
                if (UpdateInfo.instance == null)
                {
                    UpdateInfo.instance = new UpdateInfo();
                }
                return UpdateInfo.instance;
            }
        }
        private UpdateInfo()
        {
            // A missing element makes SelectSingleNode return null, and reading InnerText then
            // throws. Fields read before the throw keep their values: if CurrentVersion is absent,
            // MinimumVersion is set and the other two fields stay null.
            try
            {
                XmlDocument xmlDocument = this.LoadUpdateDocument();
                this.MinimumVersion = this.ReadMinimumVersion(xmlDocument);
                this.CurrentVersion = this.ReadCurrentVersion(xmlDocument);
                this.DownloadSourceUri = this.ReadDownloadSourceUri(xmlDocument);
            }
            catch (Exception)
            {
            }
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The trailing backslash lets the folder name append directly, giving
            // "<AppData>\JalroVio".
            path = path + "\\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            path = path + "JalroVio";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            this.UpdatePath = path;
            // This gives "<AppData>\JalroVio\SetupDownloading" and "<AppData>\JalroVio\Setup.msi".
            this.DownloadPath = this.UpdatePath + "\\SetupDownloading";
            this.SetupPath = this.UpdatePath + "\\Setup.msi";
        }
        /// <summary>
        /// Returns null if the request fails. If the request succeeds but Load throws, it returns
        /// an empty document whose DocumentElement is null, and the reader methods then throw.
        /// </summary>
        private XmlDocument LoadUpdateDocument()
        {
            HttpWebResponse httpWebResponse = null;
            XmlDocument result = null;
            try
            {
                HttpWebRequest httpWebRequest = WebRequest.Create(UpdateInfo.updateInfoUrl) as HttpWebRequest;
                httpWebRequest.Timeout = 5000;
                httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;
                result = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities.
                result.XmlResolver = null;
                result.Load(httpWebResponse.GetResponseStream());
            }
            catch (Exception)
            {
            }
            finally
            {
                if (httpWebResponse != null)
                    httpWebResponse.Close();
            }
            return result;
        }
        private Version ReadMinimumVersion(XmlDocument document)
        {
            if (document != null)
            {
                // Version accepts two to four dot-separated numbers, such as "1.2.3", and throws
                // on any other text.
                return new Version(document.DocumentElement.SelectSingleNode("MinimumVersion").InnerText);
            }
            return null;
        }
        private Version ReadCurrentVersion(XmlDocument document)
        {
            if (document != null)
            {
                return new Version(document.DocumentElement.SelectSingleNode("CurrentVersion").InnerText);
            }
            return null;
        }
        private Uri ReadDownloadSourceUri(XmlDocument document)
        {
            if (document != null)
            {
                return new Uri(document.DocumentElement.SelectSingleNode("DownloadSourceUri").InnerText);
            }
            return null;
        }
    }
}
