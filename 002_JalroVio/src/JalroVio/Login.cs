/*
 * A click on the sign-in button drives the whole sequence. LoginAsync checks the e-mail and
 * password with the store, and the first Config row is filled with their encrypted forms and the
 * member security key. GetBookListAsync then fetches the member's books, and ProcessBookList
 * merges them into the local Book and Chapter tables before the main window opens. Both service
 * calls share one client, and all database work shares one SesEntities context for the click.
 * Every failure, a refused sign-in or an exception, ends in a message box and leaves this form
 * open with its button enabled again.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using JalroVio.AudioStoreServiceReference;
using Lorvavik.Utility.Security;

namespace JalroVio
{
    /// <summary>
    /// Signs in with e-mail and password, saves them, stores the member's books and opens the
    /// main window.
    /// </summary>
    public class Login : Form
    {
        public static char K6;
        public static char S1;

        private TextBox txtEmail;
        private TextBox txtPassword;
        private Button btnLogin;

        public Login()
        {
            txtEmail = new TextBox { Location = new System.Drawing.Point(90, 20), Size = new System.Drawing.Size(220, 23), Name = "txtEmail" };
            txtPassword = new TextBox { Location = new System.Drawing.Point(90, 55), Size = new System.Drawing.Size(220, 23), Name = "txtPassword", PasswordChar = '*' };
            btnLogin = new Button { Location = new System.Drawing.Point(210, 90), Size = new System.Drawing.Size(100, 28), Name = "btnLogin", Text = "Giriş" };
            btnLogin.Click += Login_Click;
            Controls.AddRange(new Control[] {
                new Label { Location = new System.Drawing.Point(20, 23), AutoSize = true, Text = "E-posta" }, txtEmail,
                new Label { Location = new System.Drawing.Point(20, 58), AutoSize = true, Text = "Şifre" }, txtPassword, btnLogin });
            // Enter in either box presses the sign-in button.
            AcceptButton = btnLogin;
            ClientSize = new System.Drawing.Size(330, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "JalroVio";
        }

        /// <summary>
        /// An async void handler: its exceptions cannot reach the caller, so all the work sits in
        /// the try below. Each await returns to the UI thread, where the message boxes and form
        /// calls below must run.
        /// </summary>
        private async void Login_Click(object sender, EventArgs e)
        {
            // The e-mail is trimmed, so an entry of only spaces counts as empty; the password is
            // taken exactly as typed.
            string email = txtEmail.Text.Trim();
            string password = txtPassword.Text;
            if (email.Length == 0 || password.Length == 0)
            {
                MessageBox.Show("E-posta ve şifre giriniz.");
                return;
            }

            // Disabled while the calls are awaited, so a second click cannot start a second
            // sign-in; the finally block turns it back on on every path.
            btnLogin.Enabled = false;
            try
            {
                var client = new Service_v10SoapClient();
                var loginResult = await client.LoginAsync(AudioStoreUtils.GetSecurityCode(), email, password,
                    ChannelType.Windows, AudioStoreUtils.GetClientCode());
                // Any code but Ok shows the server's text; with no ErrorMessage element that text
                // is null and the box shows empty.
                if (loginResult.ResponseCode != ServiceLoginResultCode.Ok)
                {
                    MessageBox.Show(loginResult.ErrorMessage);
                    return;
                }

                var context = new SesEntities();
                // Only one sign-in is kept: the first row is overwritten, and a new row is made
                // only when the table is empty.
                var config = context.Config.FirstOrDefault();
                if (config == null)
                {
                    config = new Config();
                    context.Config.Add(config);
                }
                config.Cfg01 = Crypto.AESEncrypt(email);
                config.Cfg02 = Crypto.AESEncrypt(password);
                config.Cfg03 = Crypto.AESEncrypt(loginResult.MemberSecurityKey);
                // Saved before the book list is asked for, so a failure there still leaves the new
                // sign-in stored.
                context.SaveChanges();

                var bookList = await client.GetBookListAsync(AudioStoreUtils.GetSecurityCode(), email, password,
                    ChannelType.Windows, AudioStoreUtils.GetClientCode(), 0, 0);
                // The book list's result code is not looked at: a result without books stores
                // nothing, and the main window opens anyway.
                ProcessBookList(bookList, context);

                // The sign-in form hides rather than closes, so it stays alive behind the main
                // window.
                new JalroVio().Show();
                Hide();
            }
            catch (Exception ex)
            {
                // Network, service and database errors all land here as their message text.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                btnLogin.Enabled = true;
            }
        }

        /// <summary>
        /// Stores each of the member's books and its chapters: new ones are added, known ones
        /// updated. A book whose picture sign changed gets its picture fetched again.
        /// </summary>
        public static void ProcessBookList(GetBookListResult result, SesEntities context)
        {
            // A missing Books element arrives as null and is treated as an empty list.
            foreach (var dto in result.Books ?? new MemberBookDTO[0])
            {
                // Books keep the store's ids as keys. The query reads the database, not books
                // added earlier in this loop; all additions and changes reach the file together at
                // the one SaveChanges at the end.
                var book = context.Book.FirstOrDefault(b => b.Id == dto.BookId);
                if (book == null)
                {
                    book = new Book { Id = dto.BookId };
                    context.Book.Add(book);
                }
                else if (book.ImageSign != dto.ImageSign)
                {
                    book.ImageNeedsUpdate = true;
                }
                // These fields take the store's values on each sign-in, for new and known books
                // alike.
                book.BookKey = dto.BookKey;
                book.OrderLineKey = dto.OrderLineKey;
                book.ValidationHash = dto.ValidationHash;
                book.Name = dto.Name;
                book.Author = dto.Author;
                book.Narrator = dto.Narrator;
                book.OrderDateAsText = dto.OrderDateAsText;
                book.IsFree = dto.IsFree;
                // Free books list apart, in the second book grid (see DownloadChapter).
                book.Hidden = dto.IsFree;
                book.Description = dto.Description;
                book.TotalDurationAsSec = dto.TotalDurationAsSec;
                book.TotalSizeAsByte = dto.TotalSizeAsByte;
                book.ListImageURL = dto.ListImageURL;
                book.DetailImageURL = dto.DetailImageURL;
                book.PlayerImageURL = dto.PlayerImageURL;
                book.ImageSign = dto.ImageSign;
                // A date that is missing or does not parse in the invariant culture leaves
                // CreateDate as it was.
                if (DateTime.TryParse(dto.ProductCreateDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var created))
                    book.CreateDate = created;

                // Books and chapters absent from the list stay in the database; this loop only
                // adds and updates.
                foreach (var chapterDto in dto.Chapters ?? new ChapterDTO[0])
                {
                    var chapter = context.Chapter.FirstOrDefault(c => c.Id == chapterDto.Id);
                    if (chapter == null)
                    {
                        chapter = new Chapter { Id = chapterDto.Id };
                        context.Chapter.Add(chapter);
                    }
                    // The chapter takes its book's id and key from the enclosing book DTO, not
                    // from its own.
                    chapter.BookRef = dto.BookId;
                    chapter.BookKey = dto.BookKey;
                    chapter.Name = chapterDto.Name;
                    chapter.SortOrder = chapterDto.Sort;
                    chapter.DurationAsSec = chapterDto.DurationAsSec;
                    chapter.DownloadURL = chapterDto.DownloadURL;
                    chapter.FileSizeAsByte = chapterDto.FileSizeAsByte;
                    chapter.ChapterKey = chapterDto.ChapterKey;
                    chapter.ValidationHash = chapterDto.ValidationHash;
                    chapter.ImageURL = chapterDto.ImageURL;
                    chapter.ImageSign = chapterDto.ImageSign;
                }
            }
            context.SaveChanges();
        }
    }
}
