// Stand-in for ComponentFactory.Krypton.Toolkit, which no package registry serves: only the members
// that JalroVio calls, on the plain WinForms controls. The palette colours are kept but not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteTrackBarSize { Small, Medium, Large }

    public class PaletteElementColor
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Color Color3 { get; set; }
        public Color Color4 { get; set; }
        public Color Color5 { get; set; }
    }

    public class PaletteTrackBarPositionStates
    {
        public PaletteElementColor Position { get; } = new PaletteElementColor();
    }

    public class PaletteTrackBarRedirect : PaletteTrackBarPositionStates
    {
        public PaletteElementColor Track { get; } = new PaletteElementColor();
    }

    public class KryptonTrackBar : TrackBar
    {
        public bool DrawBackground { get; set; }
        public bool VolumeControl { get; set; }
        public PaletteTrackBarSize TrackBarSize { get; set; }
        public PaletteTrackBarRedirect StateCommon { get; } = new PaletteTrackBarRedirect();
        public PaletteTrackBarPositionStates StateTracking { get; } = new PaletteTrackBarPositionStates();
    }

    public class KryptonWrapLabel : Label
    {
    }

    public static class KryptonMessageBox
    {
        /// <summary>
        /// Shows the plain WinForms message box where the toolkit shows its own styled dialog; the
        /// text, caption and buttons pass through unchanged.
        /// </summary>
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
    }
}
