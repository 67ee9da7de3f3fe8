/*
 * Typed accessors over the resource manager. Each property looks up its name with the current
 * Culture on every access, and nothing is cached here. The bitmap properties cast the object they
 * get, and the settings read a string. SplashBackground alone takes no resource: it makes a new
 * blank 800 by 369 bitmap on each access.
 */
namespace JalroVio.Properties {
    using System.Drawing;

    /// <summary>
    /// The program's resources: blank placeholder art and the settings that AudioStoreUtils reads.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        /// GetObject gives null for a name it does not hold, and the cast passes null through; an
        /// object that is not a Bitmap throws InvalidCastException.
        /// </summary>
        private static Bitmap Bitmap(string name) => (Bitmap)ResourceManager.GetObject(name, Culture);

        /// <summary>
        /// GetString likewise gives null for a missing name, and throws InvalidOperationException
        /// when the resource is not a string.
        /// </summary>
        private static string String(string name) => ResourceManager.GetString(name, Culture);

        internal static Bitmap AddBookmarkButton => Bitmap("AddBookmarkButton");
        internal static Bitmap BackwardButton => Bitmap("BackwardButton");
        internal static Bitmap BookmarkListIcon => Bitmap("BookmarkListIcon");
        internal static Bitmap BookmarksButton => Bitmap("BookmarksButton");
        internal static Bitmap CloseButton => Bitmap("CloseButton");
        internal static Bitmap ForwardButton => Bitmap("ForwardButton");
        internal static Bitmap Logo => Bitmap("Logo");
        internal static Bitmap MinimizeButton => Bitmap("MinimizeButton");
        internal static Bitmap NextButton => Bitmap("NextButton");
        internal static Bitmap NoCover => Bitmap("NoCover");
        internal static Bitmap PauseButton => Bitmap("PauseButton");
        internal static Bitmap PlayButton => Bitmap("PlayButton");
        internal static Bitmap PreviousButton => Bitmap("PreviousButton");
        internal static Bitmap StopButton => Bitmap("StopButton");
        internal static Bitmap TimerButton => Bitmap("TimerButton");
        internal static Bitmap TimerListIcon => Bitmap("TimerListIcon");
        internal static Bitmap TimerStartButton => Bitmap("TimerStartButton");
        internal static Bitmap TimerStopButton => Bitmap("TimerStopButton");

        /// <summary>
        /// The Splash background: blank placeholder art.
        /// </summary>
        internal static Bitmap SplashBackground => new Bitmap(800, 369);

        internal static string securityCode => String("securityCode");
        internal static string excludedAddress => String("excludedAddress");
        internal static string networkTestUrl => String("networkTestUrl");
        internal static string picturePath => String("picturePath");
        internal static string audioPath => String("audioPath");
        internal static string applicationDataPath => String("applicationDataPath");
        internal static string applicationDataSubPath => String("applicationDataSubPath");
    }
}
