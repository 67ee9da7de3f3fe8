using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NAudio.Wave;

// The one-line helpers that stand for plain framework calls; their trailing arguments are unused.
namespace JalroVio
{
    public partial class Splash
    {
        public static void ႣႥ(Control c, int j1, char j2) => c.Hide();
        public static Color ႣႷ(int r, int g, int b, char j1, int j2) => Color.FromArgb(r, g, b);
        public static void ႤႼ(Control c, Color color, int j1, char j2) => c.ForeColor = color;
        public static int ႭႷ(KryptonTrackBar tb, int j1, int j2) => tb.Maximum;
    }

    public partial class Bookmarks
    {
        public static void ႠႥ<T>(T c, Color color, char j1, char j2) where T : Control => c.BackColor = color;
        public static void ႠႭ(Control c, bool visible, int j1, int j2) => c.Visible = visible;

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
        public static void ႰႠ<T>(T c, int j1, char j2) where T : Control => c.Hide();
        public static void ႨႥ<T>(T pb, int value, char j1, char j2) where T : ProgressBar => pb.Step = value;
        public static void ႨႷ(DataGridView g, object dataSource, int j1, int j2) => g.DataSource = dataSource;
        public static void ႨႣ(WaveStream s, TimeSpan t, int j1, char j2) => s.CurrentTime = t;
    }

    public static class d
    {
        public static string Ⴃ(object j0, int j1, int b, int id) => "d" + (id ^ b).ToString("x");
        public static string ႨႭ<T1, T2>(T1 a, T2 b, char j1, int j2) => string.Concat(a, b);
        public static Color ႨႰ(char j1, int j2) => SystemColors.Highlight;
        public static double ႭႼ(ref TimeSpan t, char j1, int j2) => t.TotalMilliseconds;
    }
}

namespace JalroVio.AudioStoreServiceReference
{
    public partial class Service_v10SoapClient
    {
        public static DataGridViewRow ႥႼ(DataGridViewRowCollection rows, int index, char j1, char j2) => rows[index];
        public static int Ⴍ(IntPtr p, char j1, char j2) => p.ToInt32();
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
        internal static void ႠႷ(Control c, Point p, int j1, int j2) => c.Location = p;
        internal static TimeSpan ႠႰ(double seconds, int j1, int j2) => TimeSpan.FromSeconds(seconds);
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
