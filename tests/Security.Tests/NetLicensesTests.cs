using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;
using NetLicenses;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Keeps the values of an HKLM key under "SOFTWARE\Zalrevel Medical" as they were and puts them
    /// back on Dispose (removing the keys when the test created them).
    /// </summary>
    class SavedRegistryKey : IDisposable
    {
        const string ParentKey = "SOFTWARE\\Zalrevel Medical";
        readonly string keyName;
        readonly bool parentExisted;
        readonly bool existed;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<string, RegistryValueKind> kinds = new Dictionary<string, RegistryValueKind>();

        public SavedRegistryKey(string subKey)
        {
            keyName = ParentKey + "\\" + subKey;
            using (RegistryKey parent = Registry.LocalMachine.OpenSubKey(ParentKey))
            {
                parentExisted = parent != null;
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
            {
                existed = key != null;
                foreach (string name in key == null ? new string[0] : key.GetValueNames())
                {
                    values[name] = key.GetValue(name);
                    kinds[name] = key.GetValueKind(name);
                }
            }
        }

        public RegistryKey Open()
        {
            return Registry.LocalMachine.CreateSubKey(keyName);
        }

        public object Get(string name)
        {
            using (RegistryKey key = Open())
            {
                return key.GetValue(name);
            }
        }

        /// <summary>
        /// A value as another process stored it: Mono keeps each registry key it has read in memory
        /// and does not look at the disk again, so the key is read again first.
        /// </summary>
        public object Stored(string name)
        {
            using (RegistryKey key = Open())
            {
                object handler = typeof(RegistryKey).GetField("handle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(key);
                handler.GetType().GetMethod("Load", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(handler, null);
                return key.GetValue(name);
            }
        }

        public virtual void Dispose()
        {
            if (!existed)
            {
                Registry.LocalMachine.DeleteSubKeyTree(parentExisted ? keyName : ParentKey, false);
            }
            else
            {
                using (RegistryKey key = Open())
                {
                    foreach (string name in key.GetValueNames())
                    {
                        key.DeleteValue(name);
                    }
                    foreach (KeyValuePair<string, object> value in values)
                    {
                        key.SetValue(value.Key, value.Value, kinds[value.Key]);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The licence values of HKLM "SOFTWARE\Zalrevel Medical\SimMan 3G", put back on Dispose and read
    /// again by the licences. Shared with LicenseManagerTests; both run in the "Licences registry"
    /// collection, one test at a time.
    /// </summary>
    sealed class LicenceRegistry : SavedRegistryKey
    {
        public LicenceRegistry() : base("SimMan 3G")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            Licenses.get().load();
        }
    }

    [Collection("Licences registry")]
    public class NetLicensesTests
    {
        [Fact]
        public void StoreAndLoadKeepTheStoredKeysAndNoneOfThemLicenses()
        {
            using (LicenceRegistry registry = new LicenceRegistry())
            {
                Licenses licenses = Licenses.get();
                using (RegistryKey key = registry.Open())
                {
                    key.SetValue("LICENSES", "AAAA-BBBB-CCCC,User,1234,REPLY,0;DDDD-EEEE,Dealer,77,,0");
                }

                licenses.load();
                Assert.Empty(licenses.allPackages());
                Assert.Equal("", licenses.getFormattedLicenseString());

                licenses.deleteKey("DDDD-EEEE");
                Assert.True(licenses.store());
                licenses.load();
                Assert.True(licenses.store());
                Assert.Equal("AAAA-BBBB-CCCC,User,1234,REPLY,0;DDDD-EEEE,Dealer,77,,1", registry.Get("LICENSES"));
            }
        }
    }
}
