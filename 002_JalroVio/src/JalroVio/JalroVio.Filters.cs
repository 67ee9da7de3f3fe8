/*
 * Predicates for filtering lists. A bookmark or chapter matches when its BookRef equals the
 * window's currentBookId (currentBook.Id in the last one), a book matches when its Id does, and a
 * chapter is the selected one when its Id equals selectedChapterId.
 */
using System;
using System.Windows.Forms;

namespace JalroVio
{
    public partial class JalroVio : Form
    {
        /// <summary>
        /// The panel animation kinds; the tests expect Slide to give AnimateWindow the slide flag
        /// plus a vertical direction.
        /// </summary>
        public enum Effect
        {
            Roll,
            Slide,
            Center,
            Blend
        }
        private bool IsBookmarkOfSelectedBook(Bookmarks bookmark)
        {
            return bookmark.BookRef == this.currentBookId;
        }
        private bool IsSelectedBook(Book book)
        {
            return book.Id == this.currentBookId;
        }
        private bool IsChapterOfSelectedBook(Chapter chapter)
        {
            return chapter.BookRef == this.currentBookId;
        }
        private bool BelongsToSelectedBook(Bookmarks bookmark)
        {
            return bookmark.BookRef == this.currentBookId;
        }
        private bool IsSelectedChapter(Chapter chapter)
        {
            return chapter.Id == this.selectedChapterId;
        }
        private bool IsChapterOfCurrentBook(Chapter chapter)
        {
            // currentBook must be set before this is called.
            return chapter.BookRef == this.currentBook.Id;
        }
    }
}
