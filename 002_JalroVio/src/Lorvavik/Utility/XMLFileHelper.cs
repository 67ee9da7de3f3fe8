using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using JalroVio;


namespace Lorvavik.Utility
{
    public static class XMLFileHelper
    {
        /// <summary> 
        /// Writes the object to the specified XML file.
        /// </summary>       

        public static bool WriteXML(object obj, FileStream FileWriteStream)
        {
            try
            {
                XmlSerializer Serializer = new XmlSerializer(obj.GetType());                           
                Stream MemoryStr = new MemoryStream();

                Serializer.Serialize(MemoryStr, obj);              

                // Rewind so encryption reads the serialized XML from its start rather than from
                // the end of the memory stream.
                MemoryStr.Seek(0, SeekOrigin.Begin);

                Lorvavik.Utility.Security.Crypto.EncryptFile(MemoryStr, FileWriteStream, "FILE_PASSWORD_PLACEHOLDER");

                return true;
            }//end try
            catch (System.Exception)
            {

                // Serialization or encryption failures are reported only through the false result.
                return false;
            }
        }

        /// <summary> 
        /// Reads the XML file specified and return an object from it.
        /// </summary> 
        public static object ReadListXML(Stream FileReadStream, Type type)
        {
            try
            {
                //Read File Encryption. Decrypt file.
                MemoryStream MemoryStr = new MemoryStream();

                // Decryption must start at byte 0 wherever the caller left the stream.
                FileReadStream.Seek(0, SeekOrigin.Begin);
                Lorvavik.Utility.Security.Crypto.DecryptFile(FileReadStream, MemoryStr, "FILE_PASSWORD_PLACEHOLDER");

                //Initialize the object
                MemoryStr.Seek(0, SeekOrigin.Begin);
               
                XmlSerializer ser = new XmlSerializer(type);
                object obj = ser.Deserialize(MemoryStr);

                return obj;
            }//end try
            catch (System.Exception)
            {

                // Any failure, including a missing or undecryptable file, returns a new default
                // instance, so callers never get null; the type needs a parameterless constructor.
                return Activator.CreateInstance(type);
            }
        }
    }       
}
