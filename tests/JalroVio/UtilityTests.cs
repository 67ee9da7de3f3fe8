/*
 * Covers the Crypto and XMLFileHelper utilities, AudioStoreUtils and SeekableCryptoStream. It
 * checks round trips of AES strings and files, the standard digests of "abc", and XML files
 * written encrypted and read back. It also checks the client code, the folder paths, the
 * connection check against a local server, and number padding. SeekableCryptoStream is first shown
 * refusing bad files in its constructor. An instance built by reflection, which skips that
 * constructor, is then used to test block decryption and seeking.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using AudioStore;
using JalroVio;
using Lorvavik.Utility;
using Lorvavik.Utility.Security;
using NAudio.Wave;
using Xunit;
using static Tests.JalroVio.FakeOutput;

namespace Tests.JalroVio {
    public class CryptoTests {
        [Fact]
        public void AesRoundTripReturnsItsInputAndBadInputThrows() {
            Assert.Equal("okur@store.example ğüşİ", Crypto.AESDecrypt(Crypto.AESEncrypt("okur@store.example ğüşİ")));
            Assert.Throws<FormatException>(() => Crypto.AESDecrypt("not base64!"));
            // The input is valid Base64 but not a ciphertext made by AESEncrypt, so decryption
            // fails inside the cipher rather than while parsing.
            Assert.ThrowsAny<CryptographicException>(() => Crypto.AESDecrypt(Convert.ToBase64String(new byte[32])));
        }

        [Fact]
        public void FilesEncryptAndDecryptInBothForms() {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var plain = Path.Combine(folder, "plain");
            // 5000 is not a multiple of the 16-byte AES block (5000 = 312 × 16 + 8), so the file
            // ends in a partial block, and the byte values cycle through 0 to 255.
            File.WriteAllBytes(plain, Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray());
            Crypto.EncryptFile(plain, plain + ".enc", "anahtar");
            Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(plain + ".enc"));
            Crypto.DecryptFile(plain + ".enc", plain + ".dec", "anahtar");
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(plain + ".dec"));
            var output = new MemoryStream();
            // The stream overload writes the same plain bytes into a caller's stream instead of a
            // file.
            Crypto.DecryptFile(plain + ".enc", output, "anahtar");
            Assert.Equal(File.ReadAllBytes(plain), output.ToArray());
            // A wrong key is expected to surface as InvalidDataException from DecryptFile itself,
            // not as a cryptographic exception.
            Assert.Throws<InvalidDataException>(() => Crypto.DecryptFile(plain + ".enc", new MemoryStream(), "başka"));
        }

        [Fact]
        public void DigestsAreTheKnownOnes() {
            // The MD5 of "abc" comes back as lowercase hex with no separators, whether the input
            // is a string or bytes.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Crypto.MD5Encrypt("abc"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Crypto.MD5Encrypt(Encoding.ASCII.GetBytes("abc")));
            // SHA1 output uses a different format: uppercase byte pairs joined by dashes.
            Assert.Equal("A9-99-3E-36-47-06-81-6A-BA-3E-25-71-78-50-C2-6C-9C-D0-D8-9D", Crypto.SHA1Encrypt("abc"));
        }

        [Fact]
        public void XmlFilesWriteEncryptedAndReadBack() {
            var file = Path.GetTempFileName();
            var bookmark = new BookmarkDTO { Id = 3, ChapterName = "otuz", TimeAsSecond = 30 };
            using (var stream = new FileStream(file, FileMode.Create)) Assert.True(XMLFileHelper.WriteXML(bookmark, stream));
            // The chapter name must not appear in the written file, which shows WriteXML encrypts
            // what it serializes.
            Assert.DoesNotContain("otuz", File.ReadAllText(file));
            using (var stream = File.OpenRead(file)) {
                var read = (BookmarkDTO)XMLFileHelper.ReadListXML(stream, typeof(BookmarkDTO));
                Assert.Equal((3, "otuz", 30), (read.Id, read.ChapterName, read.TimeAsSecond));
            }
            // A file not encrypted with the key reads as a new empty object.
            File.WriteAllText(file, "<BookmarkDTO><Id>3</Id></BookmarkDTO>");
            // Plain XML that was not encrypted does not throw; the reader returns a fresh object,
            // so Id is 0 and not 3.
            using (var stream = File.OpenRead(file))
                Assert.Equal(0, ((BookmarkDTO)XMLFileHelper.ReadListXML(stream, typeof(BookmarkDTO))).Id);
        }
    }

    public class AudioStoreUtilsTests : IDisposable {
        readonly Store store = new Store();
        public void Dispose() => store.Dispose();

        [Fact]
        public void ClientCodeIsTheFirstLongEnoughAddress() {
            var addresses = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()).ToList();
            // Repeats the selection the client code uses: the first physical address longer than 6
            // characters that is not the excluded one, else the last address, else empty. For
            // example, a 12-character address qualifies while an empty one does not.
            var code = addresses.FirstOrDefault(a => a.Length > 6 && a != "00000000000000E0") ?? addresses.LastOrDefault() ?? "";
            Assert.Equal("Stor-" + code, AudioStoreUtils.GetClientCode());
        }

        [Fact]
        public void FoldersLieUnderApplicationDataAndTheDataFolderIsMade() {
            var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            Assert.StartsWith(appData, AudioStoreUtils.GetPicturePath());
            Assert.StartsWith(appData, AudioStoreUtils.GetAudioPath());
            Assert.NotEqual(AudioStoreUtils.GetPicturePath(), AudioStoreUtils.GetAudioPath());
            Assert.True(Directory.Exists(AudioStoreUtils.GetDataPath()));
        }

        [Fact]
        public void ConnectionCheckAsksTheTestAddress() {
            // With no server listening on port 8090 the check reports false, and with the test
            // server serving storedata on that port it reports true.
            Assert.False(AudioStoreUtils.CheckForInternetConnection());
            using (new AudioStoreServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storedata"), 8090))
                Assert.True(AudioStoreUtils.CheckForInternetConnection());
        }

        [Fact]
        public void IntToStrPadsAndCuts() {
            // 42 is left-padded with zeros to a width of 5.
            Assert.Equal("00042", AudioStoreUtils.intToStr(42, 5));
            // The third argument keeps only the last 3 digits: 12345 becomes 345, which is then
            // padded to the width of 5 as 00345.
            Assert.Equal("00345", AudioStoreUtils.intToStr(12345, 5, 3));
        }
    }

    public class SeekableCryptoStreamTests {
        static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "storedata");

        [Fact]
        public void TheFileCheckRefusesTheStandInsFiles() {
            // A real-sized file whose contents fail the check is refused with "Dosya
            // doğrulanamadı".
            var error = Assert.Throws<Exception>(() => new SeekableCryptoStream(Path.Combine(Folder, "files", "11.mp3"), "key", "MEMBERKEY0001",
                "BOOKKEY-000001", "CH0011", "BOOKKEY-000001-order", "Stor-1", "c", Crypto.AESDecrypt("qhMk6S5XzEma+rY8KO9YVQ==")));
            Assert.Equal("Dosya doğrulanamadı", error.Message);
            var tiny = Path.GetTempFileName();
            File.WriteAllBytes(tiny, new byte[10]);
            // A 10-byte file fails earlier, with "Dosya hatalı", before any key or identifier is
            // looked at.
            Assert.Equal("Dosya hatalı", Assert.Throws<Exception>(() => new SeekableCryptoStream(tiny, "key", "", "", "", "", "", "", "")).Message);
        }

        /// <summary>
        /// Behind the check: the stream as OpenFile leaves it after a file that passed, which no
        /// file here can.
        /// </summary>
        static SeekableCryptoStream Opened(string file, string key) {
            // GetUninitializedObject skips the constructor and its file check, so the fields the
            // reading code needs are set by hand: two 1024-byte block buffers, the open file, and
            // the cipher made by the private static CreateRijndaelManaged from the key.
            var stream = (SeekableCryptoStream)FormatterServices.GetUninitializedObject(typeof(SeekableCryptoStream));
            Set(stream, "block", new byte[1024]);
            Set(stream, "encryptedBlock", new byte[1024]);
            Set(stream, "filestream", File.OpenRead(file));
            Set(stream, "aesAlgorithm", typeof(SeekableCryptoStream).GetMethod("CreateRijndaelManaged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { key }));
            return stream;
        }

        [Fact]
        public void BlocksDecryptAndSeekBehindTheCheck() {
            // 40 × 1024 + 512 = 41472 bytes: 40 full 1024-byte blocks plus a 512-byte tail, which
            // is still a multiple of 16 as PaddingMode.None needs.
            var plain = Enumerable.Range(0, 40 * 1024 + 512).Select(i => (byte)(i * 7)).ToArray();
            var key = Encoding.UTF8.GetBytes("anahtar-anahtar!");
            var file = Path.GetTempFileName();
            // Each 1024-byte chunk is encrypted with a fresh encryptor, with the key also used as
            // IV, so every block restarts CBC and can be decrypted on its own after a seek.
            using (var aes = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.None, Key = key, IV = key })
            using (var output = File.Create(file))
                for (int i = 0; i < plain.Length; i += 1024) {
                    var block = aes.CreateEncryptor().TransformFinalBlock(plain, i, Math.Min(1024, plain.Length - i));
                    output.Write(block, 0, block.Length);
                }

            using (var stream = Opened(file, "anahtar-anahtar!")) {
                var read = new byte[plain.Length];
                Assert.Equal(plain.Length, stream.Read(read, 0, read.Length));
                Assert.Equal(plain, read);
                byte[] At(long position, int count) { stream.Position = position; var b = new byte[count]; stream.Read(b, 0, count); return b; }
                // Position 3000 lies 952 bytes into block 2, so 100 bytes run into block 3 and
                // test a read that crosses a block boundary.
                Assert.Equal(plain.Skip(3000).Take(100), At(3000, 100));
                Assert.Equal(plain.Skip(10).Take(50), At(10, 50));
                // Reads inside the last full block, starting 5 bytes into block 39.
                Assert.Equal(plain.Skip(39 * 1024 + 5).Take(40), At(39 * 1024 + 5, 40));
                // Seeking 100 back from the end returns 41472 − 100 = 41372.
                Assert.Equal(plain.Length - 100, stream.Seek(-100, SeekOrigin.End));
            }
        }
    }
}
