using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.IO.Compression;

namespace WELMEVEX.Accounting.Common.Helper
{
    /// <summary>
    /// File Utilities
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Compress a file.
        /// </summary>
        /// <param name="fi">The file info to compress.</param>
        /// <returns>The new file info.</returns>
        /// <exception cref="System.ArgumentNullException">throw null argument exception.</exception>
        public static FileInfo Compress(FileInfo fi)
        {
            if (fi == null) throw new ArgumentNullException("fi");
            // Stays null, and nothing is written, when the file is hidden or already ends in .gz.
            // An existing .gz beside it is overwritten.
            FileInfo result = null;

            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Prevent compressing hidden and 
                // already compressed files.
                if ((File.GetAttributes(fi.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden
                    & fi.Extension != ".gz")
                {
                    // Create the compressed file.
                    using (FileStream outFile = File.Create(fi.FullName + ".gz"))
                    {
                        // Disposing the GZipStream before outFile writes the gzip trailer, so the
                        // new file is complete only after both are closed.
                        using (GZipStream Compress = new GZipStream(outFile,
                                   CompressionMode.Compress))
                        {
                            // Copy the source file into 
                            // the compression stream.
                            inFile.CopyTo(Compress);
                            result = new FileInfo(fi.FullName + ".gz");

                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Decompress a file.
        /// </summary>
        /// <param name="fi">The file to decompress.</param>
        /// <returns>The file info decompressed.</returns>
        /// <exception cref="System.ArgumentNullException">throw null argument exception.</exception>
        public static FileInfo Decompress(FileInfo fi)
        {
            if (fi == null) throw new ArgumentNullException("fi");

            FileInfo result = null;

            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Get original file extension, for example
                // "doc" from report.doc.gz.
                string curFile = fi.FullName;
                string origName = String.Empty;
                // An existing file at origName is overwritten by File.Create.
                if (fi.Extension.Length > 0)
                    origName = curFile.Remove(curFile.Length - fi.Extension.Length);
                else
                    origName = curFile;

                //Create the decompressed file.
                using (FileStream outFile = File.Create(origName))
                {
                    using (GZipStream Decompress = new GZipStream(inFile,
                                                                  CompressionMode.Decompress))
                    {
                        // Copy the decompression stream 
                        // into the output file.
                        Decompress.CopyTo(outFile);
                        result = new FileInfo(origName);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Encrypt a file
        /// </summary>
        /// <param name="inputFile">the input file.</param>
        /// <param name="password">the password.</param>
        /// <returns>The encrypted file.</returns>
        /// <exception cref="System.ArgumentNullException">throw null argument exception.</exception>
        public static FileInfo EncryptFile(FileInfo inputFile, String password)
        {
            if (inputFile == null) throw new ArgumentNullException("inputFile");

            // Extension already holds the dot and Name already holds the extension: data.txt →
            // Xdata.txt..txt, written in the same directory.
            var extension = String.Format("X{0}.{1}", inputFile.Name, inputFile.Extension);
            var outputPath = inputFile.Directory + "\\" + extension;
            EncryptFile(inputFile.FullName, outputPath, password);
            return new FileInfo(outputPath);
        }

        /// <summary>
        /// Encrypt a file
        /// </summary>
        /// <param name="inputFile">the input file full name.</param>
        /// <param name="outputFile">the output file full name.</param>
        /// <param name="password">the password.</param>
        public static void EncryptFile(string inputFile, String outputFile, String password)
        {

            // GeneratePassword returns exactly 16 characters, because an int prints in at most 11
            // and is padded with '0'. UTF-16 makes that 32 bytes, the 256 bits set for KeySize and
            // BlockSize.
            var passBytes = new UnicodeEncoding().GetBytes(GeneratePassword(password));
            using (var outStream = new FileStream(outputFile, FileMode.Create))
            {
                // A BlockSize of 256 is Rijndael, not AES. DecryptFile must keep the same key and
                // block sizes to read these files.
                RijndaelManaged RMCrypto = new RijndaelManaged();
                RMCrypto.KeySize = 256;
                RMCrypto.BlockSize = 256;
                // The nested usings close cryptoStream before outStream, which writes the final
                // padded block into the file.
                using (CryptoStream cryptoStream = new CryptoStream(outStream,
                                                                    RMCrypto.CreateEncryptor(passBytes, passBytes),
                                                                    CryptoStreamMode.Write))
                {

                        using (FileStream inStream = new FileStream(inputFile,
                                                                    FileMode.Open))
                        {
                            int data;
                            while ((data = inStream.ReadByte()) != -1)
                                cryptoStream.WriteByte((byte)data);
                    }
                }
            }
        }

        /// <summary>
        /// Decrypt a file.
        /// </summary>
        /// <param name="inputFile">the input file.</param>
        /// <param name="password">the password.</param>
        /// <returns>The decrypted file.</returns>
        /// <exception cref="System.ArgumentNullException">throw null argument exception.</exception>
        public static FileInfo DecryptFile(FileInfo inputFile, String password)
        {
            if (inputFile == null) throw new ArgumentNullException("inputFile");

            // Uses the same naming as EncryptFile, so the output gets another X prefix and
            // extension: Xdata.txt..txt → XXdata.txt..txt..txt.
            var extension = String.Format("X{0}.{1}", inputFile.Name, inputFile.Extension);
            var outputPath = inputFile.Directory + "\\" + extension;
            DecryptFile(inputFile.FullName, outputPath, password);
            return new FileInfo(outputPath);
        }

        /// <summary>
        /// Decrypt a file.
        /// </summary>
        /// <param name="inputFile">the input file.</param>
        /// <param name="outputFile">the out put file.</param>
        /// <param name="password">the password</param>
        public static void DecryptFile(string inputFile, String outputFile, String password)
        {

            // Must derive the bytes exactly as EncryptFile does, or the key will not match.
            var passBytes = new UnicodeEncoding().GetBytes(GeneratePassword(password));
            using (var inStream = new FileStream(inputFile, FileMode.Open))
            {
                RijndaelManaged RMCrypto = new RijndaelManaged();
                RMCrypto.KeySize = 256;
                RMCrypto.BlockSize = 256;
                // Padding is checked on the final block, so a wrong password can throw after part
                // of outputFile has been written.
                using (CryptoStream cryptoStream = new CryptoStream(inStream,
                                                                    RMCrypto.CreateDecryptor(passBytes, passBytes),
                                                                    CryptoStreamMode.Read))
                {

                    using (FileStream outStream = new FileStream(outputFile,
                                                                 FileMode.Create))
                    {
                        int data;
                        while ((data = cryptoStream.ReadByte()) != -1)
                            outStream.WriteByte((byte)data);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when the file does not exist.
        /// </summary>
        public static byte[] GetDataFromFile(string filePath)
        {
            byte[] fileData = null;
            if (File.Exists(filePath))
            {
                fileData = File.ReadAllBytes(filePath);
            }
            return fileData;
        }

        private static string GeneratePassword(string password)
        {
            // A null password throws NullReferenceException here. Only the hash text becomes the
            // key, so encryption and decryption must get the same hash value for the password.
            string stringPass = password.GetHashCode().ToString();
            for (int i = stringPass.Length; i < 16; i++)
                stringPass += "0";

            return stringPass;
        }

    }
}
