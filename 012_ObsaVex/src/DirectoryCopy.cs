using System;
using System.Collections.Generic;
using System.IO;

namespace ObsaVex
{
    public static class DirectoryCopy
    {
        /// <summary>
        /// Copies a folder with its sub folders. With onlyTheseSubFolders (full paths under the
        /// source) only those sub folders are copied, not the files beside them; with
        /// extensionFilter (e.g. ".ricfg") only files of that extension. A file already at the
        /// destination is replaced only when overwrite is set.
        /// </summary>
        public static void CopyFolders(string sourceFolder, string destinationFolder, List<string> onlyTheseSubFolders, string extensionFilter, bool overwrite)
        {
            DirectoryInfo source = new DirectoryInfo(sourceFolder);
            Directory.CreateDirectory(destinationFolder);

            if (onlyTheseSubFolders == null)
            {
                foreach (FileInfo file in source.GetFiles())
                {
                    string destinationFile = Path.Combine(destinationFolder, file.Name);
                    if ((extensionFilter == null || string.Equals(file.Extension, extensionFilter, StringComparison.OrdinalIgnoreCase))
                        && (overwrite || !File.Exists(destinationFile)))
                    {
                        file.CopyTo(destinationFile, true);
                    }
                }
            }

            foreach (DirectoryInfo subFolder in source.GetDirectories())
            {
                if (onlyTheseSubFolders == null
                    || onlyTheseSubFolders.Exists(f => Path.GetFullPath(f).TrimEnd(Path.DirectorySeparatorChar) == subFolder.FullName))
                {
                    CopyFolders(subFolder.FullName, Path.Combine(destinationFolder, subFolder.Name), null, extensionFilter, overwrite);
                }
            }
        }
    }
}
