/*
 * Static helpers for the audio-store client: they build folder paths under the current user's
 * roaming application-data folder, derive a client identifier from a network adapter's hardware
 * address, test whether a configured address can be reached, and format numbers as fixed-width
 * digit strings. Each path is built once, held in a static field, and returned unchanged on later
 * calls. Only the data path creates folders on disk.
 */
namespace JalroVio {
    using System;
    using System.IO;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.ServiceModel;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Properties;
    
    
    public class AudioStoreUtils {
        
        private static string picturePath;
        
        private static string audioPath;

        private static string appDataPath;
        
        public static string GetSecurityCode() {
            return Resources.securityCode;
        }
        
        public static string GetClientCode() {
            string code = string.Empty;
            var nics = NetworkInterface.GetAllNetworkInterfaces();
            // Stops at the first adapter whose address text is longer than 6 characters and is not
            // the excluded address. If no adapter qualifies, the last adapter's address is kept.
            // With no adapters at all, the result is just "Stor-".
            for (int i = 0; i < nics.Length; i++) {
                code = nics[i].GetPhysicalAddress().ToString();
                if (code.Length > 6 && code != Resources.excludedAddress) break; // yeterli uniclikte mac
            }
            return "Stor-" + code;
        }
        
        public static bool CheckForInternetConnection() {
            // Success means only that the stream opened; none of it is read. Any exception maps to
            // false.
            try {
                using (var client = new WebClient()) {
                    using (var stream = client.OpenRead(Resources.networkTestUrl)) {
                        return true;
                    }
                }
            }
            catch {
                return false;
            }
        }
        
        public static string GetPicturePath() {
            if (picturePath == null) {
                picturePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Resources.picturePath;
            }
            return picturePath;
        }
        
        public static string GetAudioPath() {
            if (audioPath == null) {
                audioPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Resources.audioPath;
            }
            return audioPath;
        }
        
        /// <summary>
        /// On first call the base folder is ensured, then the sub path is appended and ensured. The
        /// cached value is the full sub path, so later calls skip both existence checks.
        /// </summary>
        public static string GetDataPath() {
            if (appDataPath == null) {
                appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Resources.applicationDataPath;
                if (!System.IO.Directory.Exists(appDataPath)) {
                    System.IO.Directory.CreateDirectory(appDataPath);
                }
                appDataPath += Resources.applicationDataSubPath;
                if (!System.IO.Directory.Exists(appDataPath)) {
                    System.IO.Directory.CreateDirectory(appDataPath);
                }
            }
            return appDataPath;
        }
        
        #region INT TO STR, MAXLEN
        public static string intToStr(long i, int len) {
            return intToStr(i, len, 0);
        }
        /// <summary>
        /// String'i gerekli'den uzun ise keser, kısa ise önüne sıfır koyar.
        /// </summary>
        public static string intToStr(long i, int len, int maxLen) {
            // Keeps the rightmost maxLen digits, then left-pads with zeros. For example, (123456,
            // 8, 4) gives "3456" and then "00003456". A maxLen of 0 skips the cut.
            string result = i.ToString();
            if (maxLen > 0 && result.Length > maxLen)
                result = result.Substring(result.Length - maxLen);
            result = result.PadLeft(len, '0');
            return result;
        }
        #endregion
    }
}
