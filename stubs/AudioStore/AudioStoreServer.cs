// Stand-in for the audiobook store's SOAP web service and file host, which cannot be had here.
// It answers Login and GetBookList in the ASMX SOAP shape and serves the files of its data folder
// (store.xml names the member and the books). It records no purchase: only free books are listed,
// unless a test adds one to Purchases. Its ValidationHash values pass no file check.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace AudioStore
{
    public class AudioStoreServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";

        readonly string dataFolder;
        readonly HttpListener listener = new HttpListener();
        readonly XElement store;

        public string BaseAddress { get; }

        public AudioStoreServer(string dataFolder, int port)
        {
            this.dataFolder = Path.GetFullPath(dataFolder);
            store = XElement.Load(Path.Combine(this.dataFolder, "store.xml"));
            BaseAddress = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The ids of the books bought: none, unless a test adds one.</summary>
        public System.Collections.Generic.HashSet<string> Purchases { get; } = new System.Collections.Generic.HashSet<string>();

        public void Dispose() => listener.Close();

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                try { Answer(context); }
                catch (Exception ex) { Console.Error.WriteLine(ex); context.Response.StatusCode = 500; }
                finally { context.Response.Close(); }
            }
        }

        void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            if (request.HttpMethod == "POST")
            {
                var body = XElement.Load(request.InputStream).Descendants(Soap + "Body").Single().Elements().Single();
                var result = body.Name.LocalName == "Login" ? Login(body) : body.Name.LocalName == "GetBookList" ? GetBookList(body) : null;
                if (result == null) { response.StatusCode = 500; return; }
                var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", new XElement(Tempuri + (body.Name.LocalName + "Response"),
                        new XElement(Tempuri + (body.Name.LocalName + "Result"), result))));
                var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                response.ContentType = "text/xml; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                return;
            }
            var file = Path.GetFullPath(Path.Combine(dataFolder, Uri.UnescapeDataString(request.Url.AbsolutePath.TrimStart('/'))));
            if (!file.StartsWith(dataFolder) || !File.Exists(file)) { response.StatusCode = 404; return; }
            var data = File.ReadAllBytes(file);
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }

        XElement Member(XElement call)
        {
            string Arg(string name) => (string)call.Element(Tempuri + name);
            return store.Elements("member").FirstOrDefault(m => (string)m.Attribute("email") == Arg("Email") && (string)m.Attribute("password") == Arg("Password"));
        }

        object[] Login(XElement call)
        {
            var member = Member(call);
            if (member == null)
                return new object[] { T("ResponseCode", "Error"), T("ErrorMessage", "E-posta veya şifre hatalı.") };
            return new object[] { T("ResponseCode", "Ok"), T("MemberSecurityKey", (string)member.Attribute("securityKey")), T("GetBookList", "true") };
        }

        object[] GetBookList(XElement call)
        {
            if (Member(call) == null)
                return new object[] { T("ResponseCode", "ForwardToLogin") };
            var books = store.Elements("book").Where(b => (bool)b.Attribute("free") || Purchases.Contains((string)b.Attribute("id")));
            return new object[] { T("ResponseCode", "Ok"), T("Books", books.Select(Book)) };
        }

        XElement Book(XElement b) => T("MemberBookDTO",
            T("BookKey", (string)b.Attribute("key")),
            T("OrderLineKey", (string)b.Attribute("key") + "-order"),
            T("ValidationHash", (string)store.Attribute("validationHash")),
            T("BookId", (string)b.Attribute("id")),
            T("Name", (string)b.Attribute("name")),
            T("Author", (string)b.Attribute("author")),
            T("TotalDurationAsSec", b.Elements("chapter").Sum(c => (int)c.Attribute("duration"))),
            T("TotalSizeAsByte", b.Elements("chapter").Sum(c => new FileInfo(Path.Combine(dataFolder, (string)c.Attribute("file"))).Length)),
            T("ListImageURL", BaseAddress + (string)b.Attribute("image")),
            T("DetailImageURL", BaseAddress + (string)b.Attribute("image")),
            T("ImageSign", (string)b.Attribute("imageSign")),
            T("IsFree", (bool)b.Attribute("free") ? "true" : "false"),
            T("ProductCreateDate", (string)b.Attribute("created")),
            T("Chapters", b.Elements("chapter").Select(c => T("ChapterDTO",
                T("Id", (string)c.Attribute("id")),
                T("Name", (string)c.Attribute("name")),
                T("Sort", (string)c.Attribute("sort")),
                T("DurationAsSec", (string)c.Attribute("duration")),
                T("DownloadURL", BaseAddress + (string)c.Attribute("file")),
                T("FileSizeAsByte", new FileInfo(Path.Combine(dataFolder, (string)c.Attribute("file"))).Length),
                T("ChapterKey", (string)c.Attribute("key")),
                T("ValidationHash", (string)store.Attribute("validationHash")),
                T("ImageURL", BaseAddress + (string)c.Attribute("image")),
                T("ImageSign", "1")))));

        static XElement T(string name, params object[] content) => new XElement(Tempuri + name, content);

        static void Main(string[] args)
        {
            var folder = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            using (var server = new AudioStoreServer(folder, args.Length > 1 ? int.Parse(args[1]) : 8090))
            {
                Console.WriteLine("Store stand-in at " + server.BaseAddress + " serving " + folder);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
