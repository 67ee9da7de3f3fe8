/*
 * Plays an encrypted MP3 by giving Mp3FileReader a SeekableCryptoStream, which validates the file
 * against the given keys and hash and decrypts it while it is read.
 */
using System;

namespace NAudio.Wave
{        
    public class SesFileReader : Mp3FileReader
    {
        public static char K2;
        public static char S5;

        public SesFileReader(String sesFileName, string key, string MemberSecurityKey,
            string BookKey, string ChapterKey, string OrderLineKey, string ClientCode, string Channel, string hashValue)      
            
            : base(new SeekableCryptoStream(sesFileName, key, MemberSecurityKey, BookKey,
            ChapterKey, OrderLineKey, ClientCode, Channel, hashValue)) { }
    }
}
