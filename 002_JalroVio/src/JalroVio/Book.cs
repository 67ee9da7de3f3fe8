/*
 * Holds one book's metadata as plain settable properties with no checks or conversion. Eleven of
 * them, from OrderLineKey to IsDownloaded, read and write straight through to one private
 * Bookmarks.BookData object. The others keep their values in private fields or auto-properties on
 * Book itself.
 */
using System;
using Lorvavik.Utility;

namespace JalroVio
{
	public class Book
	{
		public static char K3 = '8';

		public static char S4 = 'Z';

		/// <summary>
		/// Stored on Book, not in BookData, unlike OrderLineKey below.
		/// </summary>
		public string BookKey
		{
			get
			{
				return bookKey;
			}
			set
			{
				bookKey = value;
			}
		}

		public string OrderLineKey
		{
			get
			{
				return data.OrderLineKey;
			}
			set
			{
				data.OrderLineKey = value;
			}
		}

		public string ValidationHash
		{
			get
			{
				return validationHash;
			}
			set
			{
				validationHash = value;
			}
		}

		public string Name
		{
			get
			{
				return data.Name;
			}
			set
			{
				data.Name = value;
			}
		}

		public string Author
		{
			get
			{
				return data.Author;
			}
			set
			{
				data.Author = value;
			}
		}

		public string Narrator
		{
			get
			{
				return narrator;
			}
			set
			{
				narrator = value;
			}
		}

		/// <summary>
		/// Kept only as text and never parsed here, unlike CreateDate, which is a DateTime.
		/// </summary>
		public string OrderDateAsText
		{
			get
			{
				return orderDateAsText;
			}
			set
			{
				orderDateAsText = value;
			}
		}

		public bool IsFree
		{
			get
			{
				return data.IsFree;
			}
			set
			{
				data.IsFree = value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		/// <summary>
		/// Nullable, so null marks an unset duration; BookData receives the value unchanged.
		/// </summary>
		public int? TotalDurationAsSec
		{
			get
			{
				return data.TotalDurationAsSec;
			}
			set
			{
				data.TotalDurationAsSec = value;
			}
		}

		public int? TotalSizeAsByte
		{
			get
			{
				return data.TotalSizeAsByte;
			}
			set
			{
				data.TotalSizeAsByte = value;
			}
		}

		public string ListImageURL
		{
			get
			{
				return data.ListImageURL;
			}
			set
			{
				data.ListImageURL = value;
			}
		}

		public string DetailImageURL
		{
			get
			{
				return detailImageURL;
			}
			set
			{
				detailImageURL = value;
			}
		}

		public string PlayerImageURL
		{
			get
			{
				return playerImageURL;
			}
			set
			{
				playerImageURL = value;
			}
		}

		public string ImageSign
		{
			get
			{
				return data.ImageSign;
			}
			set
			{
				data.ImageSign = value;
			}
		}

		public int Id
		{
			get
			{
				return data.Id;
			}
			set
			{
				data.Id = value;
			}
		}

		/// <summary>
		/// A plain flag: setting it starts no work in this class.
		/// </summary>
		public bool ImageNeedsUpdate
		{
			get
			{
				return imageNeedsUpdate;
			}
			set
			{
				imageNeedsUpdate = value;
			}
		}

		public int? LastChapterRef
		{
			get
			{
				return data.LastChapterRef;
			}
			set
			{
				data.LastChapterRef = value;
			}
		}

		public bool IsDownloaded
		{
			get
			{
				return data.IsDownloaded;
			}
			set
			{
				data.IsDownloaded = value;
			}
		}

		/// <summary>
		/// Created once with each Book and never reassigned here, so every data-backed property
		/// reads and writes this one object for the Book's whole life.
		/// </summary>
		private Bookmarks.BookData data = new Bookmarks.BookData();
		private string bookKey;
		private string validationHash;
		private string narrator;
		private string orderDateAsText;
		private string description;
		private string detailImageURL;
		private string playerImageURL;
		private bool imageNeedsUpdate;

		public bool Hidden { get; set; }

		public bool Recommended { get; set; }

		/// <summary>
		/// Auto-property that holds default(DateTime) until a caller sets it.
		/// </summary>
		public DateTime CreateDate { get; set; }
	}
}
