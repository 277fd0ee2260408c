using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace WELMEVEX.SDK.Update
{
    /// <summary>
    /// A static class to help check and update the SDK dynamic libraries
    /// </summary>
    public static class SDKUpdater
    {
        #region Constants
        private const String LISTING_FILE = "listing.xml";
        private const String SHARE_FOLDER = "ClientPackage\\SDK";
        private const String BAFSTS_FILE = "WELMEVEX.Security.SecurityTokenService.Contract.DLL";
        private const String ASSEMBLY_EXT = "*.DLL;.EXE";
        #endregion

        #region Sync SDK Library
        /// <summary>
        /// Sync the local SDK library with the one on the server if they are out of sync
        /// </summary>
        /// <param name="pcServerHost">
        /// The server name to look for SDK library
        /// </param>
        /// <exception cref="Exception">
        /// When the SDK update is failed
        /// </exception>
        public static void SyncSDKLib(String pcServerHost)
        {
            // Get the share folder of SDK library
            String lcServerPath = DetermineServerSDKShare(pcServerHost);

            if (Directory.Exists(lcServerPath) == false)
			{
				throw new Exception("ServerPathError");
			}

            // Get the local directory
            String lcTargetPath = CurrentPath();

            if (Directory.Exists(lcTargetPath) == false)
            {
                throw new Exception("TargetPathError");
            }

            // Copy the files
            try
            {
                // Recursive, so subfolders of the share are copied into matching local subfolders.
                foreach (String lcFile in Directory.GetFiles(
                    lcServerPath,
                    "*.*",
                    SearchOption.AllDirectories))
                {
                    Boolean lbIsUpdated = false;

                    // Skip this assembly
                    if (string.Compare(
                        Path.GetFileNameWithoutExtension(lcFile),
                        Assembly.GetExecutingAssembly().GetName().Name,
                        true) == 0)
                    {
                        continue;
                    }

                    // Compare to see if files are out of sync
                    String lcTargetFile = lcFile.Replace(
                        lcServerPath,
                        lcTargetPath);

                    if (File.Exists(lcTargetFile) == false)
                    {
                        lbIsUpdated = true;
                    }
                    else
                    {
                        // The extension is matched as a case-insensitive substring of
                        // ASSEMBLY_EXT, so ".dll" matches and version info is compared before
                        // falling back to MD5.
                        if (ASSEMBLY_EXT.IndexOf(
                            Path.GetExtension(lcFile),
                            StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            FileVersionInfo loFileInfo
                                = FileVersionInfo.GetVersionInfo(lcFile);
                            FileVersionInfo loTargetFileInfo
                                = FileVersionInfo.GetVersionInfo(lcTargetFile);

                            // Any difference in the version string triggers a copy, so the server
                            // copy wins even when the local version is higher.
                            if (loTargetFileInfo.FileVersion != loFileInfo.FileVersion)
                            {
                                lbIsUpdated = true;
                            }
                            else
                            {
                                // If the version doesn't set the private part,
                                // check the MD5
                                if (loFileInfo.FilePrivatePart == 0
                                    && IsEqualFiles(lcFile, lcTargetFile) == false)
                                {
                                    lbIsUpdated = true;
                                }
                            }
                        }
                        else
                        {
                            if (IsEqualFiles(lcFile, lcTargetFile) == false)
                            {
                                lbIsUpdated = true;
                            }
                        }
                    }

                    // Copy to replace the older one
                    if (lbIsUpdated)
                    {
                        // Subfolders are created on demand so the copy below does not fail for a
                        // new subfolder.
                        if (Directory.Exists(Path.GetDirectoryName(lcTargetFile))
                            == false)
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(lcTargetFile));
                        }

                        // Overwrite is required because the target may already exist with a
                        // different version or content.
                        File.Copy(lcFile, lcTargetFile, true);
                    }
                }
            }
            catch (Exception e1)
            {
                // A failure aborts the loop with files copied so far already replaced; the
                // original error is kept as the inner exception.
                throw new Exception("CopyFileError", e1);
            }

            // Check if SDK is synced
			if (IsSDKSynced(pcServerHost) == false)
			{
				// The copy loop walks the share, but this check is driven by listing.xml, so a
				// file listed but absent from the share still fails here.
				throw new Exception("SDKNotSyncedError");
			}
        }

        /// <summary>
        /// Check if the local SDK is synced with the server
        /// </summary>
        /// <param name="pcServerHost">
        /// The server name to look for SDK library
        /// </param>
        /// <returns>
        /// True if the local SDK is synced, otherwise ruturn false
        /// </returns>
        public static Boolean IsSDKSynced(String pcServerHost)
        {
            // Get the share folder of SDK library
            String lcServerPath = DetermineServerSDKShare(pcServerHost);

            if (Directory.Exists(lcServerPath) == false)
            {
                throw new Exception("ServerPathError");
            }

            // Get the local directory
            String lcTargetPath = CurrentPath();

            if (Directory.Exists(lcTargetPath) == false)
            {
                throw new Exception("TargetPathError");
            }

            // Check the file listing
            String lcFileListing = Path.Combine(
                lcServerPath,
                LISTING_FILE);
            
            if (File.Exists(lcFileListing) == false)
            {
                throw new Exception("ListingFileNotFoundError");
            }

            // CloseInput makes disposing the reader also close the file stream.
            using (XmlReader loSDKFiles = XmlReader.Create(File.OpenRead(lcFileListing), new XmlReaderSettings { CloseInput = true }))
            {
                while (loSDKFiles.Read())
                {
                    if (loSDKFiles.IsStartElement()
                        && loSDKFiles.Name == "file")
                    {
                        String lcFilePath = Path.Combine(
                            lcTargetPath,
                            loSDKFiles["filename"]);

                        if (File.Exists(lcFilePath) == false)
                        {
                            // The first missing file ends the check; later entries are not
                            // examined.
                            return false;
                        }

                        FileVersionInfo loVersionInfo
                            = FileVersionInfo.GetVersionInfo(lcFilePath);

                        String lcFileVersion = loSDKFiles["version"];

                        // The listing's version is trusted only when the local file sets a
                        // non-zero private part; otherwise the local file is compared by MD5 with
                        // the server copy.
                        if (string.IsNullOrEmpty(lcFileVersion) == false
                            && loVersionInfo.FilePrivatePart != 0)
                        {
                            // Compare the version
                            if (string.Compare(loVersionInfo.FileVersion, lcFileVersion) != 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // The fallback hashes the server copy named in the listing, so that
                            // file must exist on the share.
                            if (IsEqualFiles(Path.Combine(lcServerPath, loSDKFiles["filename"]), lcFilePath)
                                == false)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }
        #endregion

        #region SDK Version
        /// <summary>
        /// Get the version of SDK libaray
        /// </summary>
        /// <returns>
        /// The SDK version; Empty string otherwise.
        /// </returns>
        public static String SDKVersion()
        {
            String lcVersion = Path.Combine(
                CurrentPath(),
                BAFSTS_FILE);

            if (File.Exists(lcVersion) == false)
            {
                // Empty when the contract assembly is absent or its version cannot be read.
                return String.Empty;
            }

            try
            {
                return FileVersionInfo.GetVersionInfo(lcVersion).FileVersion;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Locate the current path of the executable file
        /// </summary>
        /// <returns>
        /// Return the current executable file path
        /// </returns>
        private static String CurrentPath()
        {
            // The folder of this assembly, not the process working directory.
            return Path.GetDirectoryName(
                Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Determine the corresponding SDK path on the server
        /// </summary>
        /// <param name="pcServerHost">
        /// The server name to look for SDK library
        /// </param>
        /// <returns>
        /// The corresponding SDK path
        /// </returns>
        private static String DetermineServerSDKShare(String pcServerHost)
        {
            // Builds a UNC path, e.g. "srv" gives \\srv\ClientPackage\SDK.
            return Path.Combine(
                "\\\\" + pcServerHost,
                SHARE_FOLDER);
        }

        /// <summary>
        /// Check if the two disk files are identical
        /// </summary>
        /// <param name="file1">
        /// The first disk file
        /// </param>
        /// <param name="file2">
        /// The second disk file
        /// </param>
        /// <returns>
        /// True if the two disk files are identical; Otherwise return false
        /// </returns>
        private static Boolean IsEqualFiles(String file1, String file2)
        {
            // Both files are read in full; equality is an ordinal comparison of the hex strings.
            return GetMD5(file1).Equals(GetMD5(file2));
        }

        /// <summary>
        /// Get the MD5 checking number of a disk file
        /// </summary>
        /// <param name="filePath">
        /// The disk file path
        /// </param>
        /// <returns>
        /// MD5 checking number of a disk file
        /// </returns>
        private static String GetMD5(string filePath)
        {
            using (MD5 md5 = MD5.Create())
            {
                using (BufferedStream ls = new BufferedStream(File.OpenRead(filePath), 1200000))
                {
                    var hash = md5.ComputeHash(ls);
                    var sb = new StringBuilder();
                    for (int i = 0; i < hash.Length; i++)
                    {
                        // "x2" gives two lowercase hex digits per byte, 32 characters for a
                        // 16-byte hash.
                        sb.Append(hash[i].ToString("x2"));
                    }
                    return sb.ToString();
                }
            }
        }
        #endregion
    }
}
