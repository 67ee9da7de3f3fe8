using System.Drawing;
using System.Windows.Forms;

// Members that the program's files call on these classes and that the classes' own files do not hold.
namespace JalroVio
{
    public partial class Bookmarks
    {
        /// <summary>
        /// Holds the data of a Book.
        /// </summary>
        public class ႠႰ
        {
            public string Ⴃ;
            public string Ⴈ;
            public string Ⴐ;
            public bool Ⴀ;
            public int? Ⴓ;
            public int? Ⴍ;
            public string Ⴅ;
            public string Ⴄ;
            public int Ⴗ;
            public int? Ⴜ;
            public bool ႨႣ;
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
        public static void Ⴜ(char j1, int j2)
        {
            if (exiting) return;
            exiting = true;
            Application.Exit();
        }
    }
}

namespace Ⴈ
{
    internal sealed partial class ႰႰ
    {
        /// <summary>
        /// The Splash background: blank placeholder art.
        /// </summary>
        internal static Bitmap ႤႥ() => new Bitmap(800, 369);
    }

    /// <summary>
    /// Two characters of the audio-file password.
    /// </summary>
    public static class ႰႤ
    {
        public static char s;
        public static char Ⴃ;
    }
}
