/*
 * Provides the client's shared helpers: password-protected zip packing and unpacking, temp
 * folders, logging, and configuration lookups for folders, URLs and the device identity. The zip
 * helpers use the password from Lannoro.Util.GetZipPassword and turn library and I/O failures into
 * Client.Return exceptions such as CorruptedData, FileNotFound and AccessDenied. Log sends every
 * line to delegates registered through RegisterLogWriteCallback, and several Util and Config
 * methods log before throwing, so registration has to come first. Config derives folder paths from
 * the product name stored by InitDeviceId, which also computes the device ID; DeviceId and the
 * external licensing ID methods throw SyncRequired until InitDeviceId has finished.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Security;
using System.Security.Cryptography.X509Certificates;

using ICSharpCode.SharpZipLib.Zip;

namespace Lannoro.Client
{
 
    
    /// <summary>
    /// Static helpers only; archives are handled by SharpZipLib (FastZip, ZipFile,
    /// ZipOutputStream), except in ExtractZipFile, which uses DotNetZip's Ionic.Zip.
    /// </summary>
    internal sealed class Util
    {
        /// <summary>
        /// An empty folder makes it create a fresh temp folder and hand its path back through the
        /// ref parameter; a non-empty folder is used as given. AccessDenied, as thrown by
        /// CreateTempFolder, passes through unchanged, while any other failure, such as an
        /// unreadable archive, becomes CorruptedData.
        /// </summary>
        public static void UnzipToTempFolder(string filename, ref string folder)
        {
            try
            {
                if (folder == "")
                {
                    folder = Util.CreateTempFolder();
                }
                FastZip f = new FastZip();
                f.Password = Lannoro.Util.GetZipPassword();
                // The empty file filter extracts every entry.
                f.ExtractZip(filename, folder, "");
            }
            catch (Client.Return.AccessDenied)
            {
                throw;
            }
            catch
            {
                throw new Client.Return.CorruptedData();
            }
        }
        /// <summary>
        /// Same ref-folder and exception rules as UnzipToTempFolder, but extraction goes through
        /// ExtractZipFile.
        /// </summary>
        public static void UnzipToTempFolderSimPad(string filename, ref string folder)
        {
            try
            {
                if (folder == "")
                {
                    folder = Util.CreateTempFolder();
                }
                ExtractZipFile(filename, Lannoro.Util.GetZipPassword(), folder);
            }
            catch (Client.Return.AccessDenied)
            {
                throw;
            }
            catch
            {
                throw new Client.Return.CorruptedData();
            }

        }
        /// <summary>
        /// A null or empty password leaves entries read without one, and existing files in
        /// outFolder are overwritten without prompting. Any failure is logged and rethrown
        /// unchanged, and the archive is disposed either way.
        /// </summary>
        static void ExtractZipFile(String archiveFileName, String password, String outFolder)
        {
            Ionic.Zip.ZipFile zf = null;
            try
            {
                zf = Ionic.Zip.ZipFile.Read(archiveFileName);
                if (!String.IsNullOrEmpty(password))
                {
                    zf.Password = password;
                }
                
                // here, we extract every entry, but we could extract 
                // files individually if we wanted.
                zf.ExtractAll(outFolder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
            catch (Exception ex1)
            {
                Log.WriteLine("Error unzipping: " + ex1.Message);
                throw;
            }
            finally
            {
                if (zf != null)
                {
                    zf.Dispose();
                }
            }
        }

        /// <summary>
        /// Looks up the entry by exact, case-sensitive name because ignoreCase is false; a missing
        /// entry is reported as CorruptedData, and the caller owns the returned stream of the
        /// entry's data.
        /// </summary>
        public static Stream FindZipEntry(ZipFile zip, string name)
        {
            try
            {
                int i = zip.FindEntry(name, false);
                if (i < 0)
                {
                    throw new Client.Return.CorruptedData();
                }
                return zip.GetInputStream(i);
            }
            catch (FileNotFoundException)
            {
                throw new Client.Return.FileNotFound();
            }
            catch (SecurityException)
            {
                throw new Client.Return.AccessDenied();
            }
            catch (Client.Return.CorruptedData)
            {
                // Listed so the CorruptedData thrown above leaves unchanged; other exception types
                // also propagate untouched.
                throw;
            }
        }

        /// <summary>
        /// Opens the archive and sets the shared password so later entry streams can be decrypted;
        /// the caller owns the returned ZipFile and must close it. Missing files become
        /// FileNotFound, permission failures AccessDenied, and everything else propagates.
        /// </summary>
        public static ZipFile GetZip(string filename)
        {
            try
            {
                ZipFile file = new ZipFile(filename);
                file.Password = Lannoro.Util.GetZipPassword();
                return file;
            }
            catch (FileNotFoundException)
            {
                throw new Client.Return.FileNotFound();
            }
            catch (SecurityException)
            {
                throw new Client.Return.AccessDenied();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// FileMode.Create replaces an existing file. IsStreamOwner makes closing the returned
        /// ZipOutputStream close the FileStream too, and SetLevel(3) picks a low level on the 0 to
        /// 9 compression scale. Both security and I/O failures, a locked file or full disk
        /// included, are reported as AccessDenied.
        /// </summary>
        public static ZipOutputStream CreateZip(string filename)
        {
            try
            {
                FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                ZipOutputStream zipOutput = new ZipOutputStream(fs);
                zipOutput.Password = Lannoro.Util.GetZipPassword();
                zipOutput.IsStreamOwner = true;
                zipOutput.SetLevel(3);
                return zipOutput;
            }
            catch (System.Security.SecurityException)
            {
                throw new Lannoro.Client.Return.AccessDenied();
            }
            catch (IOException)
            {
                throw new Lannoro.Client.Return.AccessDenied();
            }
            
            
        }
        /// <summary>
        /// Unlike UnzipToTempFolder, the target folder must be given, and every failure, whatever
        /// its type, becomes CorruptedData.
        /// </summary>
        public static void UnzipToFolder(string filename, string folder)
        {
            try
            {
                FastZip f = new FastZip();
                f.Password = Lannoro.Util.GetZipPassword();
                f.ExtractZip(filename, folder, "");
            }
            catch
            {
                throw new Client.Return.CorruptedData();
            }
            
        }
        /// <summary>
        /// Packs the folder recursively (recurse is true, empty filter) into filename; any failure
        /// is logged and reported as AccessDenied.
        /// </summary>
        public static void ZipFromFolder(string filename, string folder)
        {
            try
            {
                FastZip f = new FastZip();
                f.Password = Lannoro.Util.GetZipPassword();
                f.CreateZip(filename, folder, true, "");
            }
            catch (Exception ex01)
            {
                Log.WriteException(ex01);
                throw new Return.AccessDenied();
            }

        }
        /// <summary>
        /// Builds a name of "t" plus a new GUID under the system temp path and retries with another
        /// GUID while a file or folder of that name exists, so the loop normally runs once. Any
        /// error, including failure to create the directory, is logged and rethrown as
        /// AccessDenied, so callers never see the raw IOException.
        /// </summary>
        public static string CreateTempFolder()
        {
            string parentFolder = Config.LannoroTempFolder();
            string folderpath = "";
            try
            {
                bool created = false;
                while (!created)
                {
                    folderpath = parentFolder + "\\t" + Guid.NewGuid().ToString();
                    if (!Directory.Exists(folderpath) && !File.Exists(folderpath))
                    {
                        Directory.CreateDirectory(folderpath);
                        created = true;
                    }
                }
            }
            catch (Exception ex01)
            {
                Log.WriteException(ex01);
                throw new Return.AccessDenied();
            }
            return folderpath;
            
        }
        /// <summary>
        /// Deletes the folder and everything in it; a missing folder or a locked file ends as
        /// AccessDenied after logging.
        /// </summary>
        public static void RemoveTempFolder(string folder)
        {
            try
            {
                Directory.Delete(folder, true);
            }
            catch (Exception ex01)
            {
                Log.WriteException(ex01);
                throw new Return.AccessDenied();
            }
        }

        /// <summary>
        /// UTC keeps timestamps independent of the local time zone.
        /// </summary>
        public static System.DateTime GetTimestamp()
        {
            return System.DateTime.UtcNow;
        }

    }
    /// <summary>
    /// Static logger with no output of its own; each line goes to the delegates registered with
    /// RegisterLogWriteCallback.
    /// </summary>
    internal sealed class Log
    {
        public static void RegisterLogWriteCallback(LannoroManager.LogWriteCallback callback)
        {
            // += combines delegates, so each registration adds another receiver, and registering
            // the same one twice writes every line twice.
            Log.callback += new LannoroManager.LogWriteCallback(callback);
        }
        private static LannoroManager.LogWriteCallback callback;
        private static void Write(string s)
        {
            // Writing before any registration throws ApplicationException; this holds for every
            // logging call here, including those made while handling other exceptions.
            if (callback == null)
                throw new System.ApplicationException("Log.RegisterLogWriteCallback() was not called before the log was written to");
            callback(s);
        }
        public static void WriteLine(string s)
        {
            Write(s + '\n');
        }
        public static void WriteException(Exception ex)
        {
            WriteException(ex, null);
        }
        /// <summary>
        /// Writes the message line first, which ends empty when message is null, then message, type
        /// and stack trace of ex and of each inner exception down the chain.
        /// </summary>
        public static void WriteException(Exception ex, string message)
        {
            WriteLine("Log.WriteException: " + message);
            if (ex == null)
            {
                WriteLine("Log.WriteException called with empty exception");
                return;
            }
            WriteLine("Exception: " + ex.Message);
            WriteLine("Type: " + ex.GetType().ToString());
            WriteLine("Stacktrace: " + ex.StackTrace);
            while ((ex = ex.InnerException) != null)
            {
                WriteLine("Inner Exception: " + ex.Message);
                WriteLine("Type: " + ex.GetType());
                WriteLine("Stacktrace: " + ex.StackTrace);
            }
        }
    }
    /// <summary>
    /// Static configuration: productname, set by InitDeviceId, selects the folder layout, and app
    /// settings from the application's configuration file override built-in defaults.
    /// </summary>
    internal sealed class Config
    {
        /// <summary>
        /// For one product name the folder comes from the SystemFolder app setting and subfolder is
        /// ignored; other products get common application data, a fixed vendor folder, the product
        /// name and subfolder joined in that order. The folder is created if missing, and
        /// CreateDirectory does nothing when it already exists.
        /// </summary>
        private static string CheckFolder(string subfolder)
        {
            string folder;
            // ToLower makes the product-name checks case-insensitive.
            if (productname.ToLower() == "simpad")
            {
                folder = GetAppSetting("SystemFolder", "");
            }
            else
            {
                folder = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "Zalrevel Medical"), productname), subfolder);
            }
            System.IO.Directory.CreateDirectory(folder);            
            return folder;
        }
        /// <summary>
        /// Two product names map to fixed folders under the user's documents, one reads the
        /// ScenarioFolder app setting, and any other looks up the shared Common Documents folder in
        /// the registry.
        /// </summary>
        public static string LannoroScenarioFolder()
        {
            string folder = "";
            if (productname.ToLower() == "simman3g") 
            {
                folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "SimMan3G\\userdata\\SimStore Scenarios\\");
            }
            else if (productname.ToLower() == "simsw")
            {
                folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "SimSW\\userdata\\SimStore Scenarios\\");
            }
            else if (productname.ToLower() == "simpad")
            {
                folder = GetAppSetting("ScenarioFolder", "");
            }
            else
            {
                // A missing registry key makes key.Name throw, and a null value makes Path.Combine
                // throw; either way the exception is swallowed and folder stays empty or null, so
                // the fallback below runs.
                try
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders");
                    folder = (string)Microsoft.Win32.Registry.GetValue(key.Name, "Common Documents", "");
                    folder = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(folder, "Zalrevel Medical"), productname), "SimStore Scenarios");
                }
                catch
                {
                }
                if (folder == null || folder == "")
                {
                    //Old default folder path.
                    folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "SimSW\\userdata\\SimStore Scenarios\\");
                }
            }
            // The chosen folder is created before it is returned, so it exists for the caller.
            System.IO.Directory.CreateDirectory(folder);
            return folder;
        }
        public static string LannoroMaterialFolder()
        {

            // For the product that reads SystemFolder from settings, this and LannoroSystemFolder
            // return the same folder, because CheckFolder ignores the subfolder there.
            return CheckFolder("SimStore\\Support Material");
        }
        public static string LannoroSystemFolder()
        {
            return CheckFolder("SimStore\\System");
        }

        public static string LannoroHiddenFile()
        {
            // An empty subfolder makes CheckFolder return the product folder itself.
            string fileFolder = CheckFolder("");
            string filePath = System.IO.Path.Combine(fileFolder, "schd.cy8");

            return filePath;
        }

        public static string LannoroTempFolder()
        {
            // GetTempPath gives the current user's temp folder; CreateDirectory recreates it if it
            // has been removed.
            string f = System.IO.Path.GetTempPath();
            System.IO.Directory.CreateDirectory(f);
            return f;
        }




        /// <summary>
        /// Returns the named app setting or defval, and wraps any configuration failure in
        /// ConfigurationError.
        /// </summary>
        public static string GetAppSetting(string name, string defval)
        {
            try
            {
                // A missing key gives null from AppSettings and so returns defval; an empty value
                // is returned as empty.
                string s = System.Configuration.ConfigurationManager.AppSettings[name];
                return s == null ? defval : s;
            }
            catch (Client.Return.ConfigurationError)
            {
                // Rethrown unchanged so it is not logged and wrapped twice; any other failure,
                // such as a malformed configuration file, is logged with the name and default and
                // turned into ConfigurationError.
                throw;
            }
            catch (Exception ex)
            {
                Log.WriteException(ex, String.Format("Loading configuration setting for '{0}' with default value '{1}' failed.", name, defval));
                throw new Client.Return.ConfigurationError();
            }
        }
        public static int DownloadTimeoutSeconds
        {
            // Parsed on every read; a non-numeric value makes int.Parse throw FormatException,
            // which is not caught here.
            get { return int.Parse(GetAppSetting("DownloadTimeoutSeconds", "120")); }
        }
        public static bool TraceWebRequests
        {
            // Only the text true, in any letter case, turns tracing on.
            get { return GetAppSetting("TraceWebRequests", "false").ToLowerInvariant() == "true"; }
        }
        public static bool IsRunningOnServer
        {
            get;
            set;
        }
        public static string RegisterUrl
        {
            // Each URL property reads its app setting on every access and falls back to a built-in
            // address; the registration and whitelist defaults end in an open query parameter for
            // the device key.
            get { return Config.GetAppSetting("RegisterUrl", "http://www.devicestore.example/DeviceRegistration/?devicekey="); }
        }
        public static string BrowseUrl
        {
            get { return Config.GetAppSetting("BrowseUrl", "http://www.devicestore.example/store"); }
        }
        public static string WhiteListUrl
        {
            get { return Config.GetAppSetting("WhitelistUrl", "https://api.devicestore.example/simview/whitelist?devicekey="); }
        }
        public static string AckUrl
        {
            get { return Config.GetAppSetting("AckUrl", "https://api.devicestore.example/simview/acknowledge"); }
        }

        /// <summary>
        /// Process-wide state written by InitDeviceId; the flag is what the accessors below check
        /// before returning anything.
        /// </summary>
        private static bool deviceIdIsInitialized = false;
        private static string deviceId = "";
        private static string productname = "";
        private static System.Collections.Generic.List<string> externalLicensingHardwareIds = new System.Collections.Generic.List<string>();

        public static void InitDeviceId(string productName, double productVersion)
        {
            // Flag and ID are cleared first, so a failed re-initialisation does not leave the
            // previous device's values reported as current.
            deviceIdIsInitialized = false;
            Config.deviceId = "";
            Config.productname = productName;
            Licensing l = new Licensing(productName);
            System.Nullable<System.Guid> hardware_id = l.getHardwareId();

            // Without a hardware ID the error is logged, a message box is shown and the process
            // exits with code 0, so nothing after this point runs in that case.
            if (hardware_id.HasValue)
            {
                Device device = new Device();
                device.version = productVersion;
                device.deviceType = Device.deviceTypeFromString(productName);
                device.hardwareId = hardware_id.Value;
                // The device ID string is produced by Device.asString from the product version,
                // the device type derived from the product name, and the hardware GUID.
                deviceId = device.asString(); 

                externalLicensingHardwareIds = l.getExternalLicensingHardwareId();
                
            }
            else
            {
                Log.WriteLine("getDeviceId() failed: " + Error.message(l.error));
                System.Windows.Forms.MessageBox.Show("Hardware Id not found. Please reinstall application");
                System.Environment.Exit(0);
            }

            // Non-fatal details from Licensing are only logged; initialisation still completes and
            // sets the flag.
            if (!Error.ok(l.info))
            {
                Log.WriteLine("getDeviceId() info: " + Error.message(l.info));
            }
            deviceIdIsInitialized = true;
        }

        public static string DeviceId()
        {
            if (!deviceIdIsInitialized)
            {
                Log.WriteLine("DeviceId was accessed before InitDeviceId was called.");
                throw new Client.Return.SyncRequired();
            }
            return deviceId;
        }
        ///Create the external hardware id to the current product
        public static void CreateExternalLicensingHardwareId(System.Collections.Generic.List<string> keys, string legacyLannoRoProduct)
        {
            // Requires InitDeviceId, because productname and the cached ID list come from it.
            if (!deviceIdIsInitialized)
            {
                Log.WriteLine("DeviceId was accessed before InitDeviceId was called.");
                throw new Client.Return.SyncRequired();
            }
            Licensing l = new Licensing(productname);
            // After IDs are created for the given keys, the list is reloaded from Licensing and
            // replaces the cached one.
            l.createExternalLicensingHardwareId(keys);
            externalLicensingHardwareIds = l.getExternalLicensingHardwareId();
            // For a legacy product with its own hardware ID, the first four characters of the MD5
            // hex digest of that GUID's string form are appended, that is four uppercase
            // hexadecimal digits.
            if (legacyLannoRoProduct != null)
            {
                Licensing m = new Licensing(legacyLannoRoProduct);
                System.Nullable<System.Guid> lannoRoHardwareId = m.getHardwareId();
                if (lannoRoHardwareId.HasValue)
                {
                    string hash = CalculateMD5Hash(lannoRoHardwareId.Value.ToString()).Substring(0, 4);
                    externalLicensingHardwareIds.Add(hash);
                }
            }
        }

        static string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            // ASCII suffices because the only input here is a GUID string; the 16-byte digest
            // becomes 32 uppercase hex characters through the X2 format.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        ///Returns the list of external hardware ids for the current product
        public static System.Collections.Generic.List<string> GetExternalLicensingHardwareIds()
        {
            // Returns the cached list object itself, not a copy, so a caller that changes it
            // changes what later callers see.
            if (!deviceIdIsInitialized)
            {
                Log.WriteLine("DeviceId was accessed before InitDeviceId was called.");
                throw new Client.Return.SyncRequired();
            }

            Licensing l = new Licensing(productname);

            return externalLicensingHardwareIds;
        }

        //Path to whitelist file
        public static string WhitelistFilename()
        {
            // The file lives in the system folder, which LannoroSystemFolder creates if needed.
            return System.IO.Path.Combine(LannoroSystemFolder(), "whitelist.xml.cy8");
        }


        //Renames "scenario.xml" to "scenario.<guid>.xml"
        public static string AddGuidToFilename(string filename, string guid)
        {
            // Any directory part of filename is dropped: docs\a.pdf with guid g gives a.g.pdf, and
            // a name without an extension gives name.g.
            return System.IO.Path.GetFileNameWithoutExtension(filename) + "." + guid + System.IO.Path.GetExtension(filename);
        }

        public static string CreateScenarioFilename(string filename, string guid)
        {
            // LannoroScenarioFolder creates the folder on each call, so the directory of the
            // returned path exists, but the file itself is not created.
            return System.IO.Path.Combine(LannoroScenarioFolder(), AddGuidToFilename(filename, guid));
        }

        public static string CreateMaterialFilename(string filename, string guid)
        {
            // Same naming as scenario files, but placed in the support material folder.
            return System.IO.Path.Combine(LannoroMaterialFolder(), AddGuidToFilename(filename, guid));
        }

    }
}
