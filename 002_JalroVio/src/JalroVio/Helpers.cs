using System.Windows.Forms;

// Members that the program's files call on these classes and that the classes' own files do not hold.
namespace JalroVio
{
    public partial class Bookmarks
    {
        /// <summary>
        /// Holds the data of a Book.
        /// </summary>
        public class BookData
        {
            public string OrderLineKey;
            public string Name;
            public string Author;
            public bool IsFree;
            public int? TotalDurationAsSec;
            public int? TotalSizeAsByte;
            public string ListImageURL;
            public string ImageSign;
            public int Id;
            public int? LastChapterRef;
            public bool IsDownloaded;
        }
    }

    public static partial class UpdateUtils
    {
        public static string Ⴐ(int a, int id, int j) => "u" + (id ^ a).ToString("x");
    }

    public static class d
    {
        public static string Ⴃ(object j0, int j1, int b, int id) => "d" + (id ^ b).ToString("x");
    }
}

namespace JalroVio.AudioStoreServiceReference
{
    public partial class Service_v10SoapClient
    {
        static bool exiting;

        /// <summary>
        /// Ends the program. Mono's Application.Exit raises FormClosing again on the closing
        /// window, which calls this again: only the first call exits.
        /// </summary>
        public static void Exit()
        {
            if (exiting) return;
            exiting = true;
            Application.Exit();
        }
    }
}

namespace JalroVio.Properties
{
    /// <summary>
    /// Two characters of the audio-file password.
    /// </summary>
    public static class ႰႤ
    {
        public static char s;
        public static char Ⴃ;
    }
}
