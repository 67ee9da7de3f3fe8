/*
 * Holds one bookmark as settable data: an integer time tied to a book and chapter, both by number
 * and by object.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing.Drawing2D;
using NAudio.Wave;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
namespace JalroVio
{
    public partial class Bookmarks
    {
        public int Id { get; set; }
        /// <summary>
        /// Nothing here keeps BookRef and ChapterRef matched to Book and Chapter.
        /// </summary>
        public int BookRef { get; set; }
        public int ChapterRef { get; set; }
        public int TimeMillisecond { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Virtual, so subclasses may override these.
        /// </summary>
        public virtual Chapter Chapter { get; set; }
        public virtual Book Book { get; set; }
    }
}
