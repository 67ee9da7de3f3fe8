/*
 * Presents an encrypted file as a read-only, seekable stream of decrypted bytes. The constructor
 * first checks the file against an expected hash built from sampled file bytes and several caller
 * values, then builds an AES-128 CBC decryptor from the key. Read pulls 1024-byte ciphertext
 * chunks from the file, decrypts each chunk into block and serves bytes from it. SeekTo moves
 * either by reading forward and discarding, or by jumping to a chunk boundary. position, block,
 * blockLength and blockRead form one cursor that Read and SeekTo must keep in step.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace NAudio.Wave
{
    public class SeekableCryptoStream : Stream
    {
        public static char K4;
        public static char S3;

        /// <summary>
        /// Offset in the decrypted data. With no padding, decrypted offsets line up with file
        /// offsets, and SeekTo relies on this when it sets the file position.
        /// </summary>
        long position;
        readonly byte[] block; // Decrypted block
        readonly byte[] encryptedBlock; // Encrypted block
        /// <summary>
        /// Only the first blockLength bytes of block are valid. blockLength minus blockRead is what
        /// Read can still serve before it must decrypt the next chunk.
        /// </summary>
        int blockLength; // Decrypted length
        int blockRead; // how much we have read from the next buffer

        RijndaelManaged aesAlgorithm;

        FileStream filestream;

        /// <summary>
        /// Copies the key's UTF-8 bytes into 16 bytes, cutting off longer keys and leaving zeros
        /// after shorter ones. The same bytes serve as both the key and the IV.
        /// </summary>
        static RijndaelManaged CreateRijndaelManaged(string key)
        {
            var b = new byte[16];
            var r = new UTF8Encoding().GetBytes(key);
            Array.Copy(r, b, Math.Min(b.Length, r.Length));

            var rm = new RijndaelManaged();
            rm.Mode = CipherMode.CBC;
            rm.Padding = PaddingMode.None;
            rm.KeySize = 128;
            rm.BlockSize = 128; // AES always has a block size of 128.
            rm.Key = b;
            rm.IV = b;

            return rm;
        }

        /// <summary>
        /// Decrypts the first bufferLength bytes of buffer into targetBuffer with a new decryptor.
        /// Every chunk therefore restarts CBC from the IV, which is what lets SeekTo resume at any
        /// 1024-byte boundary.
        /// </summary>
        public int DecryptEx(byte[] buffer, int bufferLength, byte[] targetBuffer)
        {
            try
            {
                MemoryStream ms = new MemoryStream(buffer);
                CryptoStream outputCryptStream = new CryptoStream(ms, aesAlgorithm.CreateDecryptor(), CryptoStreamMode.Read);
                int totalReadBufferLength = outputCryptStream.Read(targetBuffer, 0, bufferLength);

                ms.Close();
                outputCryptStream.Close();

                return totalReadBufferLength;
            }
            catch (CryptographicException cryptEx)
            {
                throw new InvalidDataException("Şifre hatalı");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public SeekableCryptoStream(string filename, string key, string MemberSecurityKey,
            string BookKey, string ChapterKey, string OrderLineKey, string ClientCode, string Channel, string hashValue)
        {
            // 1024 bytes is the chunk size in which the file is decrypted. OpenFile throws if
            // validation fails.
            block = new byte[1024];
            encryptedBlock = new byte[1024];

            OpenFile(filename, key, MemberSecurityKey, BookKey, ChapterKey, OrderLineKey, ClientCode, Channel, hashValue);
        }

        private void OpenFile(string filename, string key, string MemberSecurityKey, string BookKey,
            string ChapterKey, string OrderLineKey, string ClientCode, string Channel, string hashValue)
        {
            this.filestream = File.OpenRead(filename);

            // The seed ties the check to the book and chapter keys and to the exact file length.
            string fileSeed = string.Concat(BookKey, ChapterKey, filestream.Length.ToString(), "KEY_SALT_PLACEHOLDER");
            byte[] seedBytes = new UTF8Encoding().GetBytes(fileSeed);

            // Takes five 10-byte samples at evenly spaced offsets. For example, a 1010-byte file
            // gives sampleStep 200 and samples at 0, 200, 400, 600 and 800. Files of 10 bytes or
            // fewer are rejected.
            long sampleRange = filestream.Length - 10;
            if (sampleRange <= 0)
            {
                filestream.Close();
                throw new Exception("Dosya hatalı");
            }

            long sampleCount = 5;
            long sampleStep = sampleRange / sampleCount;
            byte[] samples = new byte[sampleCount * 10 + seedBytes.Length];

            for (int a = 0; a < sampleCount; a++)
            {
                filestream.Position = a * sampleStep;
                filestream.Read(samples, a * 10, 10);
            }

            Array.Copy(seedBytes, 0L, samples, sampleCount * 10, seedBytes.Length);

            // The MD5 of the samples plus the seed is joined with the member, book, order-line,
            // client and channel values. hashValue must equal the MD5 of that string.
            string sampleHash = Lorvavik.Utility.Security.Crypto.MD5Encrypt(samples);
            string check = string.Concat(new string[] { MemberSecurityKey, BookKey, OrderLineKey, ClientCode, Channel, "HASH_SALT_PLACEHOLDER", sampleHash });

            if (Lorvavik.Utility.Security.Crypto.MD5Encrypt(check) != hashValue)
            {
                filestream.Close();
                throw new Exception("Dosya doğrulanamadı");
            }

            // Rewinding after sampling makes the first Read start at chunk 0, which matches
            // position 0.
            aesAlgorithm = CreateRijndaelManaged(key);
            filestream.Position = 0;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void Flush()
        {
            // Nothing is written, so there is nothing to flush.
        }

        public override long Length
        {
            get { return filestream.Length; }
        }

        public override long Position
        {
            get
            {
                return position;
            }
            set
            {
                SeekTo(value);
            }
        }

        /// <summary>
        /// Loops until count bytes are copied, refilling block from the next file chunk whenever it
        /// runs dry. It returns fewer bytes only at end of file or when a chunk decrypts to
        /// nothing. position advances by exactly the amount returned.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int totalBytesWritten = 0;

            while (totalBytesWritten < count)
            {
                int bytesAvailable = blockLength - blockRead;
                int bytesRequired = count - totalBytesWritten;
                if (bytesAvailable > 0)
                {
                    int bytesToCopy = Math.Min(bytesAvailable, bytesRequired);
                    Array.Copy(block, blockRead, buffer, offset + totalBytesWritten, bytesToCopy);
                    totalBytesWritten += bytesToCopy;
                    blockRead += bytesToCopy;
                }
                else
                {
                    blockRead = 0;
                    blockLength = 0;

                    int inputBufferlength = filestream.Read(encryptedBlock, 0, encryptedBlock.Length);
                    if (inputBufferlength <= 0)
                    {
                        break;
                    }

                    blockLength = DecryptEx(encryptedBlock, inputBufferlength, block);
                    if (blockLength == 0)
                    {
                        break;
                    }
                }
            }
            position += totalBytesWritten;
            return totalBytesWritten;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {

            if (origin == SeekOrigin.Begin)
            {
                Position = offset;
            }
            else if (origin == SeekOrigin.Current)
            {
                Position = Position + offset;
            }
            else if (origin == SeekOrigin.End)
            {
                // End is measured from the encrypted file length. Every origin goes through
                // Position and therefore through SeekTo.
                Position = filestream.Length + offset;
            }
            else
            {
                throw new InvalidOperationException();
            }

            return this.Position;
        }


        public override void SetLength(long value)
        {
            throw new InvalidOperationException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// A forward move of less than 30 blocks (30720 bytes) reads and discards the gap; for
        /// example, 100 to 5000 reads 4900 bytes. Any other move rewinds to the chunk boundary
        /// below pos and reads up to pos. For example, pos 5000 gives alignedPos 4096, and the
        /// remaining 904 bytes are read.
        /// </summary>
        private void SeekTo(long pos)
        {
            if (pos == position)
            {
                return;
            }

            long missing = pos - position;
            if (pos > position && missing < block.Length * 30)
            {
                byte[] skipBuffer = new byte[missing];
                Read(skipBuffer, 0, skipBuffer.Length);
                return;
            }

            long alignedPos = (pos / (block.Length)) * (block.Length);

            missing = pos - alignedPos;
            position = alignedPos;
            filestream.Position = position;

            // Clearing these forces the next Read to decrypt the chunk at the new file offset, so
            // stale block contents are never served.
            this.blockLength = 0;
            this.blockRead = 0;
            try
            {
                if (missing > 0)
                {
                    byte[] mbuffer = new byte[missing];
                    Read(mbuffer, 0, mbuffer.Length);
                }
            }
            catch (CryptographicException cryptoEx)
            {
                throw new InvalidDataException("Şifre hatalı");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The field is nulled after closing, so a second Dispose skips the close.
            if (filestream != null)
            {
                filestream.Close();
                filestream = null;
            }
            base.Dispose(disposing);
        }
    }
}
