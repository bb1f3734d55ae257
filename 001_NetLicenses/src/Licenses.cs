/*
 * Keeps one shared license object that holds an unmanaged license handler and three machine ids,
 * and routes key registration, activation and package queries through them. Most public calls pass
 * simStoreBasedMachineId to a worker method that takes a machine id. newPackagesMerge instead
 * tries all three ids to find the one an activation code was generated for. Pending additions and
 * removals are read from registry values under STORAGEKEY, applied and stored, and only after that
 * erased. acquirablePackages filters license info down to usable packages, adds bundled scenario
 * packages by an upgrade rule, and getFormattedLicenseString turns that list into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace NetLicenses
{
    public partial class Licenses : IDisposable
    {
        /** Singleton instance.
         */
        static Licenses instance = null;

        /// <summary>
        /// Unmanaged handler pointer. Each release path copies it, sets the field to null and then
        /// frees the copy, so a second release finds null and does nothing.
        /// </summary>
        unsafe LicenseHandler* storage;
        /// <summary>
        /// Tried in the order simStoreBased, macBased, old when matching an activation code in
        /// newPackagesMerge; simStoreBasedMachineId is the id that addKey, activate and
        /// generateActivationCode use.
        /// </summary>
        ushort simStoreBasedMachineId;
        ushort macBasedMachineId;
        ushort oldMachineId;
        int _canStore;

        public static Licenses get()
        {
            // Creates the shared instance on the first call and returns that same object on every
            // later call.
            if (instance == null)
            {
                instance = new Licenses();
            }

            return instance;
        }

        public static string returnCodeToString(ReturnCode code)
        {
            // Every listed ReturnCode gets its own message; any other number cast to ReturnCode
            // falls to "unknown error".
            switch (code)
            {
                case ReturnCode.Ok:
                    return "success";
                case ReturnCode.KeyInUse:
                    return "key is already in use";
                case ReturnCode.Expiration:
                    return "key has expired";
                case ReturnCode.Host:
                    return "key is for another machine";
                case ReturnCode.Program:
                    return "key is for another program";
                case ReturnCode.Server:
                    return "key is for a license server";
                case ReturnCode.UnknownMacro:
                    return "upgrade program to a newer version";
                case ReturnCode.SignatureBad:
                    return "broken key";
                case ReturnCode.Unreachable:
                    return "activation server did not respond";
                case ReturnCode.Rejected:
                    return "activation server rejected the key";
                default:
                    return "unknown error";
            }
        }

        public string getPackageNameFromFileName(string fileName)
        {
            // Prefixes are checked top to bottom and the first match wins. StartsWith is
            // case-sensitive here, so "Trauma1x" falls through to "Unknown package".
            if (fileName.StartsWith("trauma1") || fileName.StartsWith("saps10Trauma1"))
            {
                return "Trauma: Head Injury & Bleeding SimMan 3G Patient Cases";
            }
            if (fileName.StartsWith("emergency1") || fileName.StartsWith("saps10Emergency1"))
            {
                return "Emergency: Respiratory & Cardiac SimMan 3G Patient Cases";
            }
            if (fileName.StartsWith("nlnVol2PatientCase"))
            {
                return "Simulation In Nursing Education II SimMan 3G Patient Cases";
            }
            if (fileName.StartsWith("nlnVol1"))
            {
                return "Simulation In Nursing Education SimMan 3G Patient Cases";
            }
            if (fileName.StartsWith("aclsVol1x"))
            {
                return "ACLS SimMan 3G Patient Cases";
            }
            return "Unknown package";
        }

        /** Destroy object and free storage/machine handle.
         */
        void freeAllData()
        {
            unsafe
            {
                LicenseHandler* p = storage;
                if (p != null)
                {
                    storage = null;
                    p->freeLicenses();
                    delete(p);
                }
            }
        }

        public ReturnCode addKey(string key, string origin)
        {
            // The returned ReturnCode can be turned into text with returnCodeToString.
            return addKeyWithMachineId(key, origin, simStoreBasedMachineId);
        }

        public void deleteAllKeys()
        {
            unsafe { DeleteAllKeys(storage); }
        }

        public bool needNewPackagesMerge()
        {
            RegistryKey registry = Registry.LocalMachine.OpenSubKey(STORAGEKEY);
            // A missing key means there is nothing to merge, whereas newPackagesMerge throws in
            // the same case.
            if (registry == null)
            {
                return false;
            }

            // A missing value gives null, and a value of a non-string type makes the cast throw;
            // an empty string counts as nothing pending.
            string packages = (string)registry.GetValue(NEWPACKAGESVALUE);
            if (packages != null && packages.Length > 0)
            {
                return true;
            }

            packages = (string)registry.GetValue(REMOVEPACKAGESVALUE);
            if (packages != null && packages.Length > 0)
            {
                return true;
            }

            return false;
        }

        public bool newPackagesMerge()
        {
            RegistryKey registry = Registry.LocalMachine.OpenSubKey(STORAGEKEY);
            if (registry == null)
            {
                throw new Exception("Licenses::newPackagesMerge() expected registry key was not found");
            }

            bool mergeToLicenses = false;

            string packages = (string)registry.GetValue(NEWPACKAGESVALUE);
            if (packages != null && packages.Length > 0)
            {
                mergeToLicenses = true;
                // NEW_PACKAGES holds ';'-separated entries shaped
                // "key,activationCode,whence,reply". An entry without exactly four comma parts, or
                // with an empty key, is skipped with no error.
                string[] packageNames = packages.Split(';');
                for (int i = 0; i < packageNames.Length; ++i)
                {
                    string[] parts = packageNames[i].Split(',');
                    if (parts.Length == 4)
                    {
                        string key = parts[0];
                        if (key.Length > 0)
                        {
                            string givenActivationCode = parts[1];
                            string actualActivationCode = "";
                            // Removes the dashes, so "AB-CD-EF" becomes "ABCDEF" before it is
                            // compared with the generated codes.
                            for (int j = 0; j < givenActivationCode.Length; ++j)
                            {
                                if (givenActivationCode[j] != '-')
                                {
                                    actualActivationCode += givenActivationCode[j];
                                }
                            }

                            string whence = parts[2];

                            bool uses64BitsMacAddress = false;
                            bool usesLastThreeBytesOnly = false;

                            // Checks the default id first, then macBasedMachineId, then
                            // oldMachineId. If none of them matches, both flags stay false and the
                            // default id is used anyway.
                            string workingActivationCode = generateActivationCodeWithMachineId(key, simStoreBasedMachineId);
                            if (string.Compare(actualActivationCode, workingActivationCode) != 0)
                            {
                                workingActivationCode = generateActivationCodeWithMachineId(key, macBasedMachineId);
                                if (string.Compare(actualActivationCode, workingActivationCode) == 0)
                                {
                                    usesLastThreeBytesOnly = true;
                                } else {
                                    workingActivationCode = generateActivationCodeWithMachineId(key, oldMachineId);
                                    if (string.Compare(actualActivationCode, workingActivationCode) == 0)
                                    {
                                        uses64BitsMacAddress = true;
                                    }
                                }
                            }

                            string activationReply = parts[3];

                            ushort machineIdToUse = simStoreBasedMachineId;
                            if (uses64BitsMacAddress)
                            {
                                machineIdToUse = oldMachineId;
                            } else if (usesLastThreeBytesOnly) {
                                machineIdToUse = macBasedMachineId;
                            }

                            // The origin is fixed to "User". The results of both calls are
                            // ignored, so a rejected entry does not stop the other entries from
                            // merging.
                            addKeyWithMachineId(key, "User", machineIdToUse);
                            activateWithMachineId(activationReply, whence, machineIdToUse);
                        }
                    }
                }
            }

            packages = (string)registry.GetValue(REMOVEPACKAGESVALUE);
            if (packages != null && packages.Length > 0)
            {
                mergeToLicenses = true;
                // REMOVE_PACKAGES holds ';'-separated decimal package ids. A non-numeric entry
                // leaves packageId at 0, which is skipped, so "263;x;265" removes only 263 and
                // 265.
                string[] packageIds = packages.Split(';');
                for (int i = 0; i < packageIds.Length; ++i)
                {
                    string packageIdString = packageIds[i];
                    uint packageId = 0;
                    try
                    {
                        packageId = (uint)int.Parse(packageIdString);
                    }
                    catch (Exception)
                    {
                        // ignore conversion problems...
                    }
                    if (packageId != 0)
                    {
                        deleteKeysWithPackageId(packageId, true);
                    }
                }
            }

            // When neither value held anything, the method returns without storing and leaves the
            // registry untouched.
            if (!mergeToLicenses)
            {
                return false;
            }

            // The pending values are deleted only after store() succeeds, so a failed store keeps
            // them for a later call and throws instead of returning false.
            if (store())
            {
                RegistryKey registry2 = Registry.LocalMachine.OpenSubKey(STORAGEKEY, true);
                if (registry2 == null)
                {
                    throw new Exception("Licenses::newPackagesMerge() expected registry key could not be opened for writing");
                }

                // Passing false means an absent value does not throw.
                registry2.DeleteValue(NEWPACKAGESVALUE, false);
                registry2.DeleteValue(REMOVEPACKAGESVALUE, false);

                return true;
            }

            throw new Exception("Licenses::newPackagesMerge() cannot store license in registry");
        }

        public Package[] acquirablePackages()
        {
            List<LicenseInfo> info = allPackages();

            List<Package> available = new List<Package>();

            for (int i = 0; i < info.Count; ++i)
            {
                LicenseInfo license = info[i];
                // A license with daysRemaining of 0 is still included. Two usable licenses for the
                // same package add that package twice.
                if (license.validMachine && license.activated && !license.deleted && license.daysRemaining >= 0)
                {
                    available.Add(license.packageId);
                }
            }

            // Runs after the filtering, so scenario packages are added on top of the licensed
            // ones.
            addPackagesDueToUpgrade(available);

            return available.ToArray();
        }

        public int getMachineId()
        {
            return simStoreBasedMachineId;
        }

        public string generateActivationCode(string key)
        {
            return generateActivationCodeWithMachineId(key, simStoreBasedMachineId);
        }

        public bool activate(string activationReply, string whence)
        {
            return activateWithMachineId(activationReply, whence, simStoreBasedMachineId);
        }

        public string getFormattedLicenseString()
        {
            string res = "";
            // Joins the numeric values with ';' in list order. For example, SimManStandard alone
            // with no upgrade code gives "951;266", and an empty list gives "".
            Package[] packages = acquirablePackages();
            for (int i = 0; i < packages.Length; ++i)
            {
                if (i > 0)
                {
                    res += ";";
                }
                int packageAsInt = (int)packages[i];
                res += packageAsInt;
            }
            return res;
        }

        /** Never expose following scenario packages in dropdown menus
         * since they are intended for automatic selection when booking stations.
         * They may still be acquirable, though, since they are often bundled
         * with exposed patient case packages.
         */
        public bool isPackageHidden(Package package)
        {
            // Only these three values return true; every other package, including Unknown, is
            // shown.
            switch (package)
            {
                case Package.SimMan3Scenario_266:
                case Package.SimMan3Scenario_267:
                case Package.SimMan3Scenario_268:
                    return true;
                default:
                    break;
            }
            return false;
        }

        void addPackagesDueToUpgrade(List<Package> available)
        {
            // SimManEssential and SimManEssentialBleeding share the values 263 and 265 with
            // SimMan3Scenario_263 and SimMan3Scenario_265, so a license for either alias matches
            // here.
            bool simManStandard = available.Contains(Package.SimManStandard);
            bool simManEssential = available.Contains(Package.SimManEssential);
            bool simManEssentialBleeding = available.Contains(Package.SimManEssentialBleeding);

            bool nlnVol2upgrade = false;

            RegistryKey registry = Registry.LocalMachine.OpenSubKey(STORAGEKEY);
            if (registry != null)
            {
                string upgradeCode = (string)registry.GetValue(UPGRADECODE);
                // Only a value of exactly "P" sets the flag; "p", "PP" or a missing key leave it
                // false.
                if (upgradeCode != null && upgradeCode.Length == 1
                    && upgradeCode[0] == 'P')
                {
                    nlnVol2upgrade = true;
                }
            }

            // For example, standard alone gives 266, standard with "P" gives 267 and 268, and
            // essential with "P" gives 267 and 268. Nothing checks whether a package is already
            // present, so an already licensed 268 appears twice.
            if (simManStandard || simManEssential || simManEssentialBleeding)
            {
                if (!nlnVol2upgrade && simManStandard)
                {
                    available.Add(Package.SimMan3Scenario_266);
                }
                if (nlnVol2upgrade)
                {
                    available.Add(Package.SimMan3Scenario_267);
                }
            }
            if (simManEssential || simManEssentialBleeding
                || (simManStandard && nlnVol2upgrade))
            {
                available.Add(Package.SimMan3Scenario_268);
            }
        }

        protected virtual void Dispose(bool isDisposing)
        {
            // Uses the same release sequence as freeAllData, so calling both releases the handler
            // only once.
            if (isDisposing)
            {
                unsafe
                {
                    LicenseHandler* p = storage;
                    if (p != null)
                    {
                        storage = null;
                        p->freeLicenses();
                        delete(p);
                    }
                }
            }
        }

        public void Dispose()
        {
            // Disposing does not clear the shared instance, so get keeps returning this same
            // object afterwards.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Every registry read here opens these paths under LocalMachine. VIRTUALSTORAGEKEY is
        /// built from STORAGEKEY, and static initializers run in text order, so STORAGEKEY must
        /// stay above it or the concatenation would see null.
        /// </summary>
        static string STORAGEKEY       = "SOFTWARE\\Zalrevel Medical\\SimMan 3G";
        static string VIRTUALSTORAGEKEY = "Software\\Classes\\VirtualStore\\MACHINE\\" + STORAGEKEY;
        static string STORAGEVALUE     = "LICENSES";
        static string UPGRADECODE      = "UpgradeCode";
        static string NEWPACKAGESVALUE = "NEW_PACKAGES";
        static string REMOVEPACKAGESVALUE = "REMOVE_PACKAGES";
        static string PACKAGESNAMEVALUE = "PACKAGE_NAME_";
        static string OLDSTORAGEKEY    = "SYSRND";
        static string OLDSTORAGEVALUE  = "INITIAL";
    }
}
