using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace NetLicenses
{
    /// <summary>
    /// The half of Licenses that sat beside the native engine: the stored keys, their registry
    /// storage and the machine ids. What a key licenses is decoded by the engine on every read.
    /// </summary>
    public partial class Licenses
    {
        /** A key as the store holds it. */
        class StoredKey
        {
            public string key;
            public string origin;
            public ushort machineId;
            public string activationReply;
            public bool deleted;
        }

        List<StoredKey> keys = new List<StoredKey>();

        unsafe Licenses()
        {
            storage = LicenseHandler.create();
            simStoreBasedMachineId = storage->machineId();

            byte[] mac = macAddress();
            if (mac != null)
            {
                // The last three bytes only.
                macBasedMachineId = (ushort)(((mac[3] << 8) | mac[4]) ^ mac[5]);
                // The whole address, taken as a 64-bit number.
                ulong mac64 = 0;
                foreach (byte b in mac)
                {
                    mac64 = (mac64 << 8) | b;
                }
                oldMachineId = (ushort)(mac64 ^ (mac64 >> 16) ^ (mac64 >> 32) ^ (mac64 >> 48));
            }

            load();
        }

        /** The address of this machine's first network interface that has a MAC address, or null. */
        static byte[] macAddress()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] address = nic.GetPhysicalAddress().GetAddressBytes();
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && address.Length == 6)
                {
                    return address;
                }
            }
            return null;
        }

        static unsafe void delete(LicenseHandler* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }

        unsafe void DeleteAllKeys(LicenseHandler* handler)
        {
            handler->freeLicenses();
            keys.Clear();
        }

        /// <summary>
        /// Reads the stored keys again: from the machine key, else from where Windows' virtual
        /// store put them for a program without admin rights, else from the old storage value.
        /// </summary>
        public void load()
        {
            keys.Clear();

            string stored = null;
            RegistryKey[] places = {
                Registry.LocalMachine.OpenSubKey(STORAGEKEY),
                Registry.CurrentUser.OpenSubKey(VIRTUALSTORAGEKEY) };
            foreach (RegistryKey place in places)
            {
                if (stored == null && place != null)
                {
                    stored = place.GetValue(STORAGEVALUE) as string;
                }
            }
            if (stored == null)
            {
                RegistryKey old = Registry.LocalMachine.OpenSubKey(STORAGEKEY + "\\" + OLDSTORAGEKEY);
                stored = old == null ? "" : old.GetValue(OLDSTORAGEVALUE, "") as string;
            }

            // Entries "key,origin,machine id,activation reply,deleted" joined by ';'.
            foreach (string entry in stored.Split(';'))
            {
                string[] fields = entry.Split(',');
                ushort machineId;
                if (fields.Length == 5 && fields[0].Length > 0 && ushort.TryParse(fields[2], out machineId))
                {
                    keys.Add(new StoredKey { key = fields[0], origin = fields[1], machineId = machineId, activationReply = fields[3], deleted = fields[4] == "1" });
                }
            }
        }

        /// <summary>
        /// Writes the keys, and the name of each package they hold, to the machine key; false when
        /// it cannot be written (no admin rights).
        /// </summary>
        public bool store()
        {
            try
            {
                RegistryKey registry = Registry.LocalMachine.CreateSubKey(STORAGEKEY);
                List<string> entries = new List<string>();
                foreach (StoredKey k in keys)
                {
                    entries.Add(k.key + "," + k.origin + "," + k.machineId + "," + k.activationReply + "," + (k.deleted ? "1" : "0"));
                }
                registry.SetValue(STORAGEVALUE, string.Join(";", entries.ToArray()));

                foreach (LicenseInfo info in allPackages())
                {
                    if (!info.deleted)
                    {
                        registry.SetValue(PACKAGESNAMEVALUE + (int)info.packageId, packageToString(info.packageId));
                    }
                }
                registry.Close();
                _canStore = 1;
                return true;
            }
            catch (Exception)
            {
                _canStore = 0;
                return false;
            }
        }

        /// <summary>
        /// The stored keys that the engine accepts, with what they license on this machine.
        /// </summary>
        public List<LicenseInfo> allPackages()
        {
            List<LicenseInfo> all = new List<LicenseInfo>();
            unsafe
            {
                foreach (StoredKey k in keys)
                {
                    LicenseInfo info;
                    if (storage->checkKey(k.key, k.machineId, out info) != ReturnCode.Ok)
                    {
                        continue;
                    }
                    info.key = k.key;
                    info.activated = storage->checkActivation(k.key, k.activationReply, k.machineId);
                    info.deleted = k.deleted;
                    info.machineId = k.machineId;
                    info.validMachine = k.machineId == simStoreBasedMachineId
                        || k.machineId == macBasedMachineId || k.machineId == oldMachineId;
                    all.Add(info);
                }
            }
            return all;
        }

        /// <summary>
        /// The display name of a package; -1 and every value without a name give "Unknown package".
        /// </summary>
        public string packageToString(Package package)
        {
            switch (package)
            {
                case Package.ZalrevelPatientMonitor:
                    return "Zalrevel Patient Monitor";
                case Package.ResusciAnneWirelessSkillReporter:
                    return "Resusci Anne Wireless SkillReporter";
                case Package.ACLSVol1PatientCases:
                    return "ACLS SimMan 3G Patient Cases";
                case Package.SimManEssentialBleeding:
                    return "SimMan Essential Bleeding";
                case Package.SimManEssential:
                    return "SimMan Essential";
                case Package.TraumaPatientCases:
                    return "Trauma: Head Injury & Bleeding SimMan 3G Patient Cases";
                case Package.EmergencyPatientCases:
                    return "Emergency: Respiratory & Cardiac SimMan 3G Patient Cases";
                case Package.NLNVol2PatientCases:
                    return "Simulation In Nursing Education II SimMan 3G Patient Cases";
                case Package.NLNVol1PatientCases:
                    return "Simulation In Nursing Education SimMan 3G Patient Cases";
                case Package.AllInOnescenarioAndPatientCaseProducts:
                    return "All-in-One Scenario and Patient Case Products";
                case Package.EmergencyPreparednessScenarios:
                    return "Emergency Preparedness Scenarios";
                case Package.NLNVol1Scenarios:
                    return "Simulation In Nursing Education Scenarios";
                case Package.ACLSVol1Scenarios:
                    return "ACLS Scenarios";
                case Package.NLNVol2Scenarios:
                    return "Simulation In Nursing Education II Scenarios";
                case Package.Support:
                    return "Support";
                case Package.SimManStandard:
                    return "SimMan 3G";
                case Package.Devel:
                    return "Development";
                case Package.Wireless:
                    return "Wireless";
                case Package.StudentMonitor:
                    return "Student Monitor";
                case Package.SimulationCenter:
                    return "Simulation Center";
                case Package.HMUCamera:
                    return "HMU Camera";
                default:
                    return "Unknown package";
            }
        }

        /** The keys registered for a package, joined by ", ". */
        public string getLicenseKeys(Package package)
        {
            List<string> found = new List<string>();
            foreach (LicenseInfo info in allPackages())
            {
                if (info.packageId == package && !info.deleted)
                {
                    found.Add(info.key);
                }
            }
            return string.Join(", ", found.ToArray());
        }

        public void deleteKey(string key)
        {
            foreach (StoredKey k in keys)
            {
                if (k.key == key)
                {
                    k.deleted = true;
                }
            }
        }

        bool deleteKeysWithPackageId(uint packageId, bool deleted)
        {
            bool found = false;
            foreach (StoredKey k in keys)
            {
                LicenseInfo info;
                unsafe
                {
                    if (storage->checkKey(k.key, k.machineId, out info) != ReturnCode.Ok)
                    {
                        continue;
                    }
                }
                if ((uint)info.packageId == packageId)
                {
                    k.deleted = deleted;
                    found = true;
                }
            }
            return found;
        }

        /** The engine checks the key; an accepted key not yet held is stored under the machine id. */
        ReturnCode addKeyWithMachineId(string key, string origin, ushort machineId)
        {
            LicenseInfo info;
            ReturnCode code;
            unsafe { code = storage->checkKey(key, machineId, out info); }
            if (code != ReturnCode.Ok)
            {
                return code;
            }
            foreach (StoredKey k in keys)
            {
                if (k.key == key && !k.deleted)
                {
                    return ReturnCode.KeyInUse;
                }
            }
            keys.Add(new StoredKey { key = key, origin = origin, machineId = machineId, activationReply = "", deleted = false });
            return ReturnCode.Ok;
        }

        /** Gives the reply to the stored key of this machine id that the engine finds it answers. */
        bool activateWithMachineId(string activationReply, string whence, ushort machineId)
        {
            foreach (StoredKey k in keys)
            {
                bool answers;
                unsafe { answers = storage->checkActivation(k.key, activationReply, machineId); }
                if (k.machineId == machineId && !k.deleted && answers)
                {
                    k.activationReply = activationReply;
                    k.origin = whence;
                    return true;
                }
            }
            return false;
        }

        /** The code sent to the activation server for a key on a machine: hex digits, no dashes. */
        string generateActivationCodeWithMachineId(string key, ushort machineId)
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key.Replace("-", "").ToUpperInvariant() + ":" + machineId));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}
