// Stand-in for the native licence engine (LicenseHandler) that the C++/CLI NetLicenses assembly
// held: key decoding and signature checks, expiry, machine binding and activation. Its code is not
// in the code base, so this engine knows no valid key: every key is refused as a bad signature,
// every activation reply is refused, and nothing stored or typed in ever passes it.
using System;
using System.Runtime.InteropServices;

namespace NetLicenses
{
    /// <summary>
    /// Unmanaged, as the native handle it stands in for: Licenses keeps it by pointer.
    /// </summary>
    unsafe struct LicenseHandler
    {
        public static LicenseHandler* create()
        {
            return (LicenseHandler*)Marshal.AllocHGlobal(sizeof(LicenseHandler));
        }

        /** Holds no licences of its own: nothing to free. */
        public void freeLicenses()
        {
        }

        /// <summary>
        /// Decodes a key for the given machine. No key has a signature this stand-in accepts.
        /// </summary>
        public ReturnCode checkKey(string key, ushort machineId, out LicenseInfo info)
        {
            info = new LicenseInfo();
            info.packageId = Package.Unknown;
            return ReturnCode.SignatureBad;
        }

        /// <summary>
        /// Checks an activation server's reply for a key on the given machine: always refused.
        /// </summary>
        public bool checkActivation(string key, string activationReply, ushort machineId)
        {
            return false;
        }

        /// <summary>
        /// The engine's own id of this machine, taken from the computer name.
        /// </summary>
        public ushort machineId()
        {
            ushort id = 0;
            foreach (char c in Environment.MachineName.ToUpperInvariant())
            {
                id = (ushort)(id * 31 + c);
            }
            return id;
        }
    }
}
