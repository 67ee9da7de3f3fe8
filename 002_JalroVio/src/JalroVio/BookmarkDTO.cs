/*
 * Flat, display-ready view of a stored bookmark. readFromEntity copies the keys and chapter name
 * from a Bookmarks entity and turns its creation date and millisecond position into text and whole
 * seconds. fromEntityList applies it to each entity in order, producing one object per input item.
 */
namespace JalroVio {
    using System;
    using System.Collections.Generic;
            
    
    public class BookmarkDTO {
        
        private int id;

        private int bookRef;

        private int chapterRef;

        private string createDateAsString;
        
        private string chapterName;
        
        private string timeAsString;
        
        private int timeAsSecond;

        public int Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public int BookRef {
            get {
                return this.bookRef;
            }
            set {
                this.bookRef = value;
            }
        }
        
        public int ChapterRef {
            get {
                return this.chapterRef;
            }
            set {
                this.chapterRef = value;
            }
        }
        
        public string CreateDateAsString {
            get {
                return this.createDateAsString;
            }
            set {
                this.createDateAsString = value;
            }
        }
        
        public string ChapterName {
            get {
                return this.chapterName;
            }
            set {
                this.chapterName = value;
            }
        }
        
        public string TimeAsString {
            get {
                return this.timeAsString;
            }
            set {
                this.timeAsString = value;
            }
        }
        
        public int TimeAsSecond {
            get {
                return this.timeAsSecond;
            }
            set {
                this.timeAsSecond = value;
            }
        }
        
        public void readFromEntity(Bookmarks entity) {
            this.Id = entity.Id;
            DateTime date = entity.CreateDate;
            // Formatted with the current culture's default date and time pattern.
            this.CreateDateAsString = date.ToString();
            this.BookRef = entity.BookRef;
            this.ChapterRef = entity.ChapterRef;
            // Reads through the Chapter reference, so the entity's chapter must be loaded and
            // non-null, or this throws.
            this.ChapterName = entity.Chapter.Name;
            TimeSpan ts = TimeSpan.FromMilliseconds(entity.TimeMillisecond);
            // Hours come from truncated TotalHours, so spans past a day keep counting up. Minutes
            // and seconds are not zero-padded: 3,725,000 ms gives "1:2:5".
            this.TimeAsString = string.Format("{0}:{1}:{2}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
            // Integer division drops the leftover milliseconds, so 3,725,999 becomes 3725.
            this.TimeAsSecond = entity.TimeMillisecond / 1000;
        }
        
        /// <summary>
        /// An empty list yields an empty result, and a null list throws when enumerated.
        /// </summary>
        public static List<BookmarkDTO> fromEntityList(List<Bookmarks> el) {
            List<BookmarkDTO> result = new List<BookmarkDTO>();
            foreach (Bookmarks item in el) {
                BookmarkDTO bookmark = new BookmarkDTO();
                bookmark.readFromEntity(item);
                result.Add(bookmark);
            }
            return result;
        }
    }
}
