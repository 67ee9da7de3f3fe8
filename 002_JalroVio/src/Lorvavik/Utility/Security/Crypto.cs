using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Lorvavik.Utility.Security
{
    /// <summary>
    /// This class uses symmetric key algorithms (Triple DES and Rijndael/AES) to encrypt and 
    /// decrypt data. As long as encryption and decryption routines use the same
    /// parameters to generate the keys, the keys are guaranteed to be the same.
    /// </summary>
    public class Crypto
    {
        // Symmetric Crypto , SimetrikCrypto
        private SymmetricAlgorithm _algorithm;

        public Crypto()
        {
            // TripleDES accepts only a 16- or 24-byte key and an 8-byte IV. Other lengths make
            // these setters throw, so construction fails.
            _algorithm = CreateAlgorithm();

            // Kriptografik kullanımı için IV ve key belirleyelim
            _algorithm.IV = Convert.FromBase64String("BASE64_IV_PLACEHOLDER");
            _algorithm.Key = Convert.FromBase64String("BASE64_KEY_PLACEHOLDER");
        } // Crypto

        #region Encryption

        /// <summary>
        /// Encrypts any string using the Triple DES algorithm.
        /// </summary>
        /// <param name="Value">string to be encrypted</param>
        /// <returns>Encrypted string</returns>
        public string EncryptString(string Value)
        {
            // Null input, invalid key settings and similar failures reach callers wrapped in a
            // single Exception, with the cause kept in InnerException.
            ICryptoTransform transform = default(ICryptoTransform);
            byte[] inputBytes = new byte[64];
            try
            {
                // Burada icrypttransform i kodlama için sınıfa atıyoruz
                transform = _algorithm.CreateEncryptor(_algorithm.Key, _algorithm.IV);

                // String değerini byte cinsine çevriliyor
                inputBytes = Encoding.UTF8.GetBytes(Value);

                // Belleğin kodlanacağı değişkene atılıyor ...
                MemoryStream ms = new MemoryStream();

                // Kodlama akıştan böyle akıtılıyor ...
                CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write);

                // Kodlanan değişkenler burada , değeri byte edilip akıtılıyor ...
                cs.Write(inputBytes, 0, inputBytes.Length);

                // Son blok akışa yazılıyor
                cs.FlushFinalBlock();

                // Oluşan stream'i kapatıyoruz
                cs.Close();

                // Bellekteki veriyi base64 cinsinden oku
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception e1)
            {
                // Eğer hatalarla karşılaşılırsa
                throw new Exception("Encrypt Error (Lorvavik)", e1);
            }
        } // EncryptString

        /// <summary>
        /// Decrypts any string using the Triple DES algorithm.
        /// </summary>
        /// <param name="Value">string to be decrypted</param>
        /// <returns>Decrypted string</returns>
        public string DecryptString(string Value)
        {
            ICryptoTransform transform = default(ICryptoTransform);
            MemoryStream ms = default(MemoryStream);
            byte[] durum_degeri = new byte[64];

            // Input that is not valid Base64 gives a FormatException, and a wrong key or damaged
            // data usually fails at FlushFinalBlock. Both are wrapped in the same outer message.
            try
            {
                // Burada icrypttransform i kodlama için sınıfa atıyoruz
                transform = _algorithm.CreateDecryptor(_algorithm.Key, _algorithm.IV);

                // String değeri base64 cinsinden çevriliyor
                durum_degeri = Convert.FromBase64String(Value);

                // bellek
                ms = new MemoryStream();

                // Kodlama akıştan böyle akıtılıyor ...
                CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write);

                //Kodlanan değişkenler burada , değeri byte edilip akıtılıyor ...
                cs.Write(durum_degeri, 0, durum_degeri.Length);

                // Son blok akışa yazılıyor
                cs.FlushFinalBlock();
                cs.Close();

                // Akışı bellekten string cinsine çevir
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch (Exception e1)
            {
                // Eğer hatalarla karşılaşılırsa
                throw new Exception("Decrypt Error (Lorvavik)", e1);
            }
        } // DecryptString

        #endregion

        #region MD5 hash procedures

        /// <summary>
        /// The key and IV lengths in the constructor must match the algorithm returned here.
        /// </summary>
        private SymmetricAlgorithm CreateAlgorithm()
        {
            return new TripleDESCryptoServiceProvider();
        }

        /// <summary>
        /// Calculates the MD5 hash from a string.
        /// </summary>
        /// <param name="textToEncyript">string to be hashed</param>
        /// <returns>128 bit hash value</returns>
        public static string MD5Encrypt(string textToEncyript)
        {
            StringBuilder _hash = default(StringBuilder);
            int i = default(int);
            byte[] md5 = default(byte[]);
            UTF8Encoding textToParse = default(UTF8Encoding);

            // md5 ile düzenleme yapalım
            MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();

            textToParse = new UTF8Encoding();
            // UTF8 karakter encoding'i ile byte array'ine çevir
            md5 = md5Provider.ComputeHash(textToParse.GetBytes(textToEncyript));
            md5Provider.Clear();

            // Convert the byte array to hexadecimal string
            _hash = new StringBuilder();
            // "x2" writes two lowercase hex digits per byte, so the 16-byte MD5 becomes 32
            // characters, and a byte of 0x0A becomes "0a".
            for (i = 0; i < md5.Length; i++)
                _hash.Append(md5[i].ToString("x2"));

            return _hash.ToString();
        } //MD5Encrypt 

        /// <summary>
        /// Calculates the MD5 hash from a byte[].
        /// </summary>
        /// <param name="hashData">data to be hashed</param>
        /// <returns>128 bit hash value</returns>
        public static string MD5Encrypt(byte[] hashData)
        {
            StringBuilder _hash = default(StringBuilder);
            int i = default(int);

            MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();
            byte[] md5 = md5Provider.ComputeHash(hashData);
            md5Provider.Clear();

            _hash = new StringBuilder();
            for (i = 0; i < md5.Length; i++)
                _hash.Append(md5[i].ToString("x2"));

            return _hash.ToString();
        } // MD5Encrypt

        #endregion

        #region New Encryption Procedures

        /// <summary>
        /// Calculates the SHA 1 hash from a string.
        /// </summary>
        /// <param name="textToEncyript">string to be encrypted</param>
        /// <returns>The SHA 1 hashed string</returns>
        public static string SHA1Encrypt(string textToEncyript)
        {
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();

            UTF8Encoding Value = new UTF8Encoding();

            // this version of the method relies on existing framework classes

            // Convert the password to a UTF8 array then hash it using SHA1
            byte[] r = sha1.ComputeHash(Value.GetBytes(textToEncyript));
            sha1.Clear();

            // BitConverter writes uppercase pairs joined by hyphens, so the 20-byte SHA1 gives 59
            // characters such as "0A-1B-...". This is a different format from MD5Encrypt, so
            // stored values must be compared in the same format.
            return BitConverter.ToString(r);
        } // SHA1Encrypt

        /// <summary>
        /// Encrypts any string using the AES algorithm.
        /// </summary>
        /// <param name="InputText">string to be encrypted</param>
        /// <returns>Encrypted string</returns>
        public static string AESEncrypt(string InputText)
        {
            RijndaelManaged rijndael = new RijndaelManaged();

            byte[] tezNokta = new UTF8Encoding().GetBytes(InputText);

            // Tuz dizesinin bayt dizisine dönüştürülmesi
            string saltText = _password.Length.ToString();
            byte[] salt = Encoding.ASCII.GetBytes(saltText);

            PasswordDeriveBytes secretKey = new PasswordDeriveBytes(_password, salt);

            // PasswordDeriveBytes hands out one continuing byte stream. The first 32 bytes become
            // the 256-bit key and the next 16 the IV, so AESDecrypt must request them in this same
            // order.
            ICryptoTransform mTransform = rijndael.CreateEncryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));

            MemoryStream io = default(MemoryStream);
            byte[] x1 = default(byte[]);
            // Bellekte şifrelemek için
           
            io = new MemoryStream();

            // CipherStream olmasına demetle , Şifreleme moduyla CipherStream Verilen IO değişkeninin  (Memory) streamimizi, şífreleme şeysine ve belleğimize yazılıyor
            CryptoStream cs = new CryptoStream(io, mTransform, CryptoStreamMode.Write);

            cs.Write(tezNokta, 0, tezNokta.Length);
            cs.FlushFinalBlock();

            // The ciphertext is copied out before either stream is closed.
            x1 = io.ToArray();

            io.Close();
            cs.Close();

            return Convert.ToBase64String(x1);
        } // AESEncrypt

        /// <summary>
        /// Decrypts any string using the AES algorithm.
        /// </summary>
        /// <param name="InputText">string to be decrypted</param>
        /// <returns>Decrypted string</returns>
        public static string AESDecrypt(string InputText)
        {
            RijndaelManaged rijndael = new RijndaelManaged();

            // Unlike DecryptString, a FormatException from bad Base64 is not wrapped here.
            byte[] inputValue = Convert.FromBase64String(InputText);
            string saltText = _password.Length.ToString();
            byte[] aesIV = Encoding.ASCII.GetBytes(saltText);

            // Verilen dizeyi şifrelemek üzere kullanma
            PasswordDeriveBytes secretKey = new PasswordDeriveBytes(_password, aesIV);

            // şifreleme value 
            ICryptoTransform transform = rijndael.CreateDecryptor(secretKey.GetBytes(32), secretKey.GetBytes(16));

            MemoryStream ms = default(MemoryStream);

            // Bellekteki değişkenlerin, bellek akışlarına yazılması
            ms = new MemoryStream(inputValue);

            //  belleğin yazılması , şifrelemeden değerlerin okunmasını sağlıyoruz
            CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Read);

            // int nesnesi için. Read()   ' Bellek stream'ini "cs" ile, byte olarak açılıyor
            byte[] txBytes1 = new byte[inputValue.Length];

            // The buffer is sized to the ciphertext, which the default PKCS7 padding makes longer
            // than the plaintext. count is the number of plaintext bytes actually read.
            int count = cs.Read(txBytes1, 0, txBytes1.Length);

            ms.Close();
            cs.Close();

            // Only count bytes are decoded, so unused zero bytes at the end of the buffer never
            // reach the string.
            return Encoding.UTF8.GetString(txBytes1, 0, count);
        } // AESDecrypt

        #endregion

        #region RijndaelManaged File Encryption Functions

        /// <summary>
        /// Create a Rijndael/AES key object.
        /// </summary>
        /// <param name="secretKey">seed string to use by the key generation algorithm</param>
        /// <returns>Rijndael/AES cryptographic object</returns>
        public static RijndaelManaged GetRijndaelManaged(string secretKey)
        {
            // Key and IV are both the first 16 ASCII bytes of secretKey. A shorter key is padded
            // with zero bytes and a longer one is truncated, so "abc" gives 61 62 63 followed by
            // 13 zeros. Keys sharing their first 16 characters act as the same key.
            var DumTDT = new byte[16];
            byte[] keyBytes = Encoding.ASCII.GetBytes(secretKey); // baytlara çevir

            Array.Copy(keyBytes, DumTDT, Math.Min(DumTDT.Length, keyBytes.Length));

            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.PKCS7;

            // KeySize and BlockSize go before Key and IV. Setting a size discards any key or IV
            // already assigned, so reversing the order would lose the bytes derived from
            // secretKey.
            rijndael.KeySize = 128;
            rijndael.BlockSize = 128;
            rijndael.Key = DumTDT;
            rijndael.IV = DumTDT;

            return rijndael;
        } // GetRijndaelManaged

        /// <summary>
        /// Encrypts a file using Rijndael algorithm.
        /// </summary>
        /// <param name="inputPath"></param>
        /// <param name="outputPath"></param>
        /// <param name="key"></param>
        public static void EncryptFile(string inputPath, string outputPath, string key)
        {
            using (System.IO.FileStream input = new System.IO.FileStream(inputPath, System.IO.FileMode.Open, 
                System.IO.FileAccess.Read))
            {
                // output is not wrapped in using because disposing the CryptoStream in the
                // overload below closes it. That same dispose writes the final block.
                System.IO.FileStream output = new System.IO.FileStream(outputPath, System.IO.FileMode.Create, 
                    System.IO.FileAccess.Write);

                EncryptFile(input, output, key);
            }
        }

        /// <summary>
        /// Encrypts a stream into a file using Rijndael algorithm.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <param name="key"></param>
        public static void EncryptFile(System.IO.Stream input, System.IO.FileStream output, string key)
        {
            var rijndael = GetRijndaelManaged(key);
            CryptoStream cryptoStream = new CryptoStream(output, rijndael.CreateEncryptor(), CryptoStreamMode.Write);

            try
            {
                CopyStream(input, cryptoStream);
            }
            finally
            {
                // Disposing the CryptoStream flushes the final padded block and closes output.
                // Skipping it would leave the file truncated.
                if (cryptoStream != null)
                    cryptoStream.Dispose();
            }
        } // EncryptFile

        /// <summary>
        /// Decrypts a file using Rijndael algorithm.
        /// </summary>
        /// <param name="inputPath"></param>
        /// <param name="outputPath"></param>
        /// <param name="key"></param>
        public static void DecryptFile(string inputPath, string outputPath, string key)
        {
            using (System.IO.FileStream input = new System.IO.FileStream(inputPath, System.IO.FileMode.Open, 
                System.IO.FileAccess.Read))
            using (System.IO.Stream output = new System.IO.FileStream(outputPath, System.IO.FileMode.Create, 
                System.IO.FileAccess.Write))
            {
                DecryptFile(input, output, key);
            }
        }

        public static void DecryptFile(string inputPath, System.IO.Stream output, string key)
        {
            // This FileStream is closed when CopyStream disposes the CryptoStream that wraps it.
            // output stays open and remains the caller's to close.
            DecryptFile(new System.IO.FileStream(inputPath, System.IO.FileMode.Open, System.IO.FileAccess.Read), output, key);
        }

        /// <summary>
        /// Decrypts a stream using Rijndael algorithm.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <param name="key"></param>
        public static void DecryptFile(System.IO.Stream input, System.IO.Stream output, string key)
        {
            var rijndael = GetRijndaelManaged(key);

            try
            {
                CryptoStream cryptoStream = new CryptoStream(input, rijndael.CreateDecryptor(), CryptoStreamMode.Read);
                try
                {
                    CopyStream(cryptoStream, output);
                }
                finally
                {
                    if (cryptoStream != null)
                        cryptoStream.Dispose();
                }
            }
            catch (CryptographicException)
            {
                // A wrong key or corrupt file normally surfaces as a padding
                // CryptographicException, which is reported as InvalidDataException.
                throw new System.IO.InvalidDataException("The data could not be decrypted.");
            }
            catch (Exception ex)
            {
                // Other failures are rethrown as a plain Exception that carries the same message
                // text.
                throw new Exception(ex.Message);
            }
        }

        private static void CopyStream(Stream input, Stream output)
        {
            // CopyStream disposes the input it is given, so callers must not use that stream
            // afterwards. When the input is a CryptoStream, this also closes the stream beneath
            // it.
            using (input)
            {
                byte[] buffer = new byte[SizeOfBuffer];
                int count = 0;
                // Reading stops at the first Read that returns 0, which marks end of stream.
                while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
                    output.Write(buffer, 0, count);
            }
        }

        #endregion

        /// <summary>
        /// This is the byte count of each read and write in CopyStream.
        /// </summary>
        public const int SizeOfBuffer = 1024;
        private static string _password = "AES_PASSWORD_PLACEHOLDER";
    } // Crypto
}
