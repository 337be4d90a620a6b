/*
 * Locates the app's data and Downloads folders and keeps text in AES-encrypted catalogue files.
 * EncryptTextToFile writes a random IV followed by the cipher text.
 * DecryptFile2GivenDestinationFile reads that IV back, decrypts under the same derived key, and
 * returns the plain file's name, which GetCMVIFileContent can read when it sits in DownloadsPath.
 * CreateDirectoryPath creates parent folders before either method writes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MyVideoIndex.AppRoot
{
    public static class PathUtility
    {
        // A catalogue file is exchanged between installations, so every installation reads it with the same key.
        private const string CatalogPassphrase = "MyVideoIndex catalogue file";
        private static readonly byte[] CatalogSalt = Encoding.ASCII.GetBytes("MVI.CMVI");

        private static string _RootPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MyVideoIndex");

        public static string RootPath
        {
            get { return _RootPath; }
            // DownloadsPath is rebuilt from RootPath on every read, so setting RootPath moves it
            // too.
            set { _RootPath = value; }
        }

        public static string DownloadsPath
        {
            get { return Path.Combine(RootPath, "Downloads"); }
        }

        /// <summary>
        /// The file holds the random IV, then the AES cipher text.
        /// </summary>
        public static void EncryptTextToFile(string text, string encryptedPath)
        {
            CreateDirectoryPath(encryptedPath);
            using (Aes aes = CreateCatalogAes())
            {
                // A new random IV per file, so the same text encrypts differently each time.
                aes.GenerateIV();
                using (FileStream file = File.Create(encryptedPath))
                {
                    // The IV is stored unencrypted ahead of the cipher text, where the decryptor
                    // reads exactly BlockSize / 8 bytes back.
                    file.Write(aes.IV, 0, aes.IV.Length);
                    // Disposing the CryptoStream writes the final padded block, so it must close
                    // before the file does; the nesting of the usings gives that order.
                    using (CryptoStream crypto = new CryptoStream(file, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text);
                        crypto.Write(bytes, 0, bytes.Length);
                    }
                }
            }
        }

        public static string DecryptFile2GivenDestinationFile(string encryptedPath, string destinationFolder, string catalogFileExtension)
        {
            // Path.GetExtension includes the dot, so catalogFileExtension must include it too;
            // case is ignored.
            if (!string.Equals(Path.GetExtension(encryptedPath), catalogFileExtension, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Not a catalogue file (" + catalogFileExtension + "): " + encryptedPath);

            string decryptedName = Path.GetFileNameWithoutExtension(encryptedPath) + Constants.CatalogDecryptedFileExtension;
            string decryptedPath = Path.Combine(destinationFolder, decryptedName);
            CreateDirectoryPath(decryptedPath);

            using (Aes aes = CreateCatalogAes())
            using (FileStream file = File.OpenRead(encryptedPath))
            {
                // BlockSize is in bits; AES uses 128, giving a 16-byte IV.
                byte[] iv = new byte[aes.BlockSize / 8];
                if (file.Read(iv, 0, iv.Length) != iv.Length)
                    throw new InvalidDataException("The catalogue file is empty: " + encryptedPath);
                aes.IV = iv;

                try
                {
                    // A wrong key or damaged data fails the padding check with
                    // CryptographicException; the usings close the half-written file before the
                    // catch deletes it.
                    using (CryptoStream crypto = new CryptoStream(file, aes.CreateDecryptor(), CryptoStreamMode.Read))
                    using (FileStream decrypted = File.Create(decryptedPath))
                    {
                        crypto.CopyTo(decrypted);
                    }
                }
                catch (CryptographicException ex)
                {
                    File.Delete(decryptedPath);
                    throw new InvalidDataException("The catalogue file does not decrypt: " + encryptedPath, ex);
                }
            }

            // Only the name is returned; GetCMVIFileContent looks a bare name up in DownloadsPath.
            return decryptedName;
        }

        public static string GetCMVIFileContent(string decryptedFile)
        {
            // A rooted path is used as given and a bare name is looked for in DownloadsPath; a
            // missing file gives an empty string, not an exception.
            string path = Path.IsPathRooted(decryptedFile) ? decryptedFile : Path.Combine(DownloadsPath, decryptedFile);
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : string.Empty;
        }

        public static void CreateDirectoryPath(string filePath)
        {
            // A bare file name has no folder part, and Directory.CreateDirectory rejects an empty
            // path, so that case is skipped.
            string folder = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
        }

        public static void MoveFileIfSourceFileExists(string sourceFilePath, string destinationFilePath)
        {
            if (!File.Exists(sourceFilePath))
                return;

            // File.Move throws when the destination exists, so an existing target is deleted
            // first.
            if (File.Exists(destinationFilePath))
                File.Delete(destinationFilePath);
            File.Move(sourceFilePath, destinationFilePath);
        }

        private static Aes CreateCatalogAes()
        {
            Aes aes = Aes.Create();
            // PBKDF2 with 1000 iterations; 32 bytes make a 256-bit key, the same on every call
            // because passphrase and salt are constants.
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(CatalogPassphrase, CatalogSalt, 1000))
            {
                aes.Key = key.GetBytes(32);
            }
            return aes;
        }
    }
}
