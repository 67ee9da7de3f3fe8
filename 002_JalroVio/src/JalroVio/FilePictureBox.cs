using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalroVio
{
    /// <summary>
    /// The cover picture box. It loads each picture file when its location is set, and shows the
    /// error image when the file cannot be read. Mono's PictureBox loads a location through a
    /// WebClient that cannot start a load while another runs, and selecting a book sets the
    /// location twice in a row.
    /// </summary>
    public class FilePictureBox : PictureBox
    {
        private string location;

        public new string ImageLocation
        {
            get { return location; }
            set
            {
                location = value;
                try
                {
                    Image = new Bitmap(new MemoryStream(File.ReadAllBytes(value)));
                }
                catch (Exception)
                {
                    Image = ErrorImage;
                }
            }
        }
    }
}
