using System;
using System.Collections.Generic;
using System.IO;

namespace CryptoAdapterNS
{
    /// <summary>
    /// Adapts the decryptor of licensed content for the licence checks of ObsaVex. The decryptor
    /// itself is not in the code base, so an encrypted file stays locked: it is never allowed to
    /// execute. A plain file needs no licence.
    /// </summary>
    public class CryptoAdapter
    {
        // Encrypted scenarios carry their own extension; Lannoro keeps them apart the same way.
        private const string encryptedScenarioExtension = ".escx";

        public bool IsEncrypted(string filename)
        {
            return string.Equals(Path.GetExtension(filename), encryptedScenarioExtension, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A plain file may run. An encrypted one could run only once the decryptor had matched it
        /// against the licences; without the decryptor it stays locked.
        /// </summary>
        public bool IsAllowedToExecute(string file, string licenseString)
        {
            return !IsEncrypted(file);
        }

        /// <summary>
        /// True when a package id of the licence string ("263;266;268", from
        /// Licenses.getFormattedLicenseString) is among the package ids of the description.
        /// </summary>
        public bool TryMatchLicenses(string licenseString, string licenseDescription)
        {
            char[] separators = new char[] { ';', ',', ' ' };
            List<string> licensed = new List<string>(licenseString.Split(separators, StringSplitOptions.RemoveEmptyEntries));
            foreach (string packageId in licenseDescription.Split(separators, StringSplitOptions.RemoveEmptyEntries))
            {
                if (licensed.Contains(packageId))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
