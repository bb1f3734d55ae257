using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Lannoro;

using Lannoro.Client.Return;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

using System.Security.Principal;
using System.Xml;
using System.Windows.Forms;
using System.Management;
using System.Globalization;

namespace Lannoro.Client
{
    public class LannoroManager
    {
        #region External interface

		#region Callbacks and callback-delegates

		public delegate void LogWriteCallback(String s);
		public delegate SyncAnswer SyncUpdateCallback(List<string> scenariosToUpdate);

		#endregion

		/// <summary>
		/// A null value means not loaded yet. Lookups reload it lazily, and a failed load leaves an
		/// empty list, so lookups never see null after loading.
		/// </summary>
		private static List<PatientCaseInfo> cachePatientCaseInfo = null;
		public static void InvalidatePatientCaseCache()
		{
			cachePatientCaseInfo = null;
		}

		/// <summary>
		/// Reads all patient cases found on the player and populates cachePatientCaseInfo accordingly
		/// </summary>
		private static void LoadPatientCaseInfo()
		{
			// Cleared before loading so that a failure never leaves the previous list in place.
			cachePatientCaseInfo = null;

			try
			{
				Whitelist whitelist = new Whitelist();
				whitelist.Load();
				whitelist.ValidateExistingWhitelist();
				whitelist.FindFilesOnDisk();

				List<PatientCaseInfo> patientCaseInfoList = whitelist.GetListOfPatientCasesFoundOnDisk();
				LoadPatientCaseIds(patientCaseInfoList);

				cachePatientCaseInfo = patientCaseInfoList;
			}
			catch
			{
				cachePatientCaseInfo = new List<PatientCaseInfo>();
			}
		}


		/// <summary>
		/// Checks the license of the patient case with the given id among the patient cases that exist on the simulation player right now.
		/// Only checks the license for patient cases that end with .patientcase
		/// That is, any patientcase, docbook or young docbook that is a onefile patientcase
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool CheckPatientCaseLicense(string id)
		{

			if (cachePatientCaseInfo == null)
			{
				LoadPatientCaseInfo();
			}

			// search in cache for the requested case and return permission depending on its status
			foreach (PatientCaseInfo item in cachePatientCaseInfo)
			{
				// Ids that failed to load are the empty string, so a lookup with an empty id can
				// match an unreadable case.
				if (item.id == id)
				{
					// Practice cases are always allowed. Other cases are allowed only if not
					// expired. An id missing from the cache is denied below.
					return item.practice || !item.expired;
				}
			}

			return false;
		}

		/// <summary>
		/// Uses the given filename and returns a PatientCaseInfo object if the filename points to a patient case
		/// The returned object can then be used to call CheckPatientCaseLicense(). Returns true if successful and false otherwise.
		/// </summary>
		/// <param name="path"></param>
		/// <param name="info"></param>
		/// <returns></returns>
		public static bool LoadPatientCaseInfoFromFile(string path, out PatientCaseInfo info)
		{
			info = null;

			// verify this is really a patientcase, or a docbook or a young docbook one file
			if (!path.EndsWith(".patientcase"))
			{
				return false;
			}

			// check that the file as such exists
			if (!File.Exists(path))
			{
				return false;
			}
			
			try
			{
				ScenarioInfo scenarioInfo;
				// LoadHeaderDirect does not exclude .patientcase, so patient case files can go
				// through the scenario header loader.
				if (LoadHeaderDirect(path, out scenarioInfo) != Result.Ok)
				{
					return false;
				}

				PatientCaseInfo patientCaseInfo = new PatientCaseInfo();
				patientCaseInfo.scenarioFilenameOnDisk = path;
				patientCaseInfo.practice = scenarioInfo.practice;
				patientCaseInfo.guid = scenarioInfo.guid;

				// send a list of one patient case to the function to populate the id - simpler than writing a new function that does just that
				LoadPatientCaseIds(new List<PatientCaseInfo> { patientCaseInfo });

				info = patientCaseInfo;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Searches the patientcase cache for a patientcase with the given patientcase-id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static PatientCaseInfo GetPatientCase(string id)
		{
			if (cachePatientCaseInfo == null)
			{
				LoadPatientCaseInfo();
			}

			// search in cache for the requested scenario and return permission depending on its status
			foreach (PatientCaseInfo item in cachePatientCaseInfo)
			{
				if (item.id == id)
				{
					return item;
				}
			}

			// patientcase not found!
			return null;
		}

        public static bool IsRunningOnServer
        {
            get
            {
                return Config.IsRunningOnServer;
            }

            set
            {
                Config.IsRunningOnServer = value;
            }
        }
        
        #region InternalLicensing
        /// <summary>
        /// The folder to where the scenarios are unzipped
        /// </summary>
        public static string ScenarioFolder
        {
            get
            {
                return Config.LannoroScenarioFolder();
            }
        }

        /// <summary>
        /// The folder to where the material files are unzipped
        /// </summary>
        public static string SupportMaterialFolder
        {
            get
            {
                return Config.LannoroMaterialFolder();
            }
        }

                

        #endregion

        #region DeviceId/ExternalLicensing
        /// <summary>
        /// Initializes information about name and version of product. Used when generating device-ID
        /// </summary>
        /// <param name="productName"></param>
        /// <param name="productVersion"></param>
        public static void InitDeviceId(string productName, double productVersion)
        {
            Config.InitDeviceId(productName, productVersion);
        }

        /// <summary>
        /// Returns the lannoro device Id of the player
        /// </summary>
        /// <returns></returns>
        public static string DeviceId()
        {
            return Config.DeviceId();
        }

        /// <summary>
        /// Creates and stores a hardware identifier, read-accessible to all users,
        /// that will later be retrieved by an external system (a command-line tool), that can decipher it, generating a new authorization file
        /// Can optionally be sent a name of a legacy product: the current product won't be included in the decoding properties
        ///  but other key-bits from the legacy product (like encryption key) will be included into the current hardware identifier
        /// </summary>
        /// <param name="keys"></param>
        /// <param name="legacyLannoRoProduct"></param>
        public static void CreateExternalLicensingHardwareId(List<string> keys, string legacyLannoRoProduct = null)
        {
            Config.CreateExternalLicensingHardwareId(keys, legacyLannoRoProduct);
        }

        /// <summary>
        /// Returns a list of previously stored external hardware identifiers
        /// </summary>
        /// <returns></returns>
        public static List<string> GetExternalLicensingHardwareIds()
        {
            return Config.GetExternalLicensingHardwareIds();
        }
        #endregion
        
        #region Scenario

        /// <summary>
        /// Returns a list of scenarios info found on the system.
        /// Is never Null. Can return an empty list.
        /// </summary>
        /// <returns></returns>
        public static List<ScenarioInfo> GetScenarios()
        {
            List<ScenarioInfo> info = new List<ScenarioInfo>();

            try
            {
                Whitelist whitelist = new Whitelist();
                whitelist.Load();
                whitelist.ValidateExistingWhitelist();
                whitelist.FindFilesOnDisk();

                info = whitelist.GetListOfScenariosFoundOnDisk();
            }
            catch
            {
				// ignore anything the fails due to licensing/validation problems
            }

            return info;
        }

		/// <summary>
		/// Returns true if the given file is a scenario that contains a simstore header
		/// 
		/// If has a filename extension that indicates some other type of file, it
		/// always returns false without opening the file (more efficient).
		/// If the file has the correct extension it opens the file and tries
		/// to find the simstore header. If it's not found it returns false. If found it returns true.
		/// </summary>
		/// <param name="scenarioFilename"></param>
		/// <returns></returns>
		public static bool IsSimStoreScenario(string scenarioFilename)
		{
			// Uses the same exclusion list as CheckLicense and UnzipScenario. A file with no
			// extension passes through to the zip test.
			string extension = Path.GetExtension(scenarioFilename).ToLower();
			if (extension == ".escx" || extension == ".patient" || extension == ".patientcase"  || extension == ".textpatient")
				return false;

			// seems to end with something that might be a valid scenario. Test for simstore-header
			return ScenarioContainsSimStoreHeader(scenarioFilename);
		}

		/// <summary>
		/// Loads the header of a scenario from a file directly, that is, not unzipping it or checking the 
		/// license.
		/// </summary>
		/// <param name="scenarioFilename"></param>
		/// <returns></returns>
		public static Result LoadHeaderDirect(string scenarioFilename, out ScenarioInfo info)
		{
			info = new ScenarioInfo();

			string extension = Path.GetExtension(scenarioFilename).ToLower();
			// Unlike the other checks, .patientcase is not excluded here, because
			// LoadPatientCaseInfoFromFile relies on this method for patient cases.
			if (extension == ".escx" || extension == ".patient" || extension == ".textpatient")
				return Result.NotSimStore;

			try
			{
				Lannoro.Scenario.ScenarioHeader header = Scenario.LoadHeaderDirect(scenarioFilename);

				info.guid = header.guid.ToString();
                info.practice = header.practice;
			}
			catch
			{
				// Every header read failure, including a missing file, is reported as
				// CorruptedData.
				return Result.CorruptedData;
			}
				
			return Result.Ok;
		}


		#region Simulation player usage

        /// <summary>
        /// Loads the info of a scenario from a given folder. The folder with the unzipped file 
        /// must exist
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static Result LoadScenarioInfo(string folder, out ScenarioInfo info)
        {
            info = null;

            try
            {
                Whitelist whitelist = new Whitelist();
                whitelist.Load();
                whitelist.ValidateExistingWhitelist();

                // Reads the header from the already unzipped folder. The guid from that header
                // selects the whitelist entry.
                Lannoro.Scenario.ScenarioHeader header = LoadHeader(folder);
                Scenario scenario = whitelist.GetScenario(header.guid.ToString());

                // need to get the full FilenameOnDisk pointers
                string scenarioFolder = Config.LannoroScenarioFolder();
                string supporFileFolder = Config.LannoroMaterialFolder();
                // The whitelist entry must be pointed at the on-disk files before GetScenarioInfo
                // can report filenames.
                scenario.FindFilesOnDisk(scenarioFolder, supporFileFolder);

                info = scenario.GetScenarioInfo();
            }
            catch (Lannoro.Client.Return.FileNotFound)
            {
                return Result.FileNotFound;
            }
            catch (Lannoro.Client.Return.CorruptedData)
            {
                return Result.CorruptedData;
            }
            catch (Lannoro.Client.Return.ValidationError)
            {
                return Result.ValidationError;
            }
            catch (Lannoro.Client.Return.ClockError)
            {
                return Result.ClockError;
            }
            catch (Lannoro.Client.Return.AccessDenied)
            {
                return Result.AccessDenied;
            }
            catch (Lannoro.Client.Return.NoLicense)
            {
                return Result.NoLicense;
            }
            catch
            {
                return Result.Unknown;
            }

            return Result.Ok;
        }

		
		/// <summary>
		/// Checks if the user has the license for this scenario. Used to check without having uzipped (this is done by the simstore app)
		/// </summary>
		/// <param name="scenarioFilename"></param>
		/// <returns></returns>
		public static Result CheckLicense(string scenarioFilename)
		{
            string extension = Path.GetExtension(scenarioFilename).ToLower();
            if (extension == ".escx" || extension == ".patient" || extension == ".patientcase"  || extension == ".textpatient")
                return Result.NotSimStore;

            try
            {
				ScenarioInfo scenarioInfo;
				// Any header failure, corrupt file included, is reported as NotSimStore rather
				// than CorruptedData.
				if (LoadHeaderDirect(scenarioFilename, out scenarioInfo) != Result.Ok)
				{
					return Result.NotSimStore;
				}

				// Practice scenarios and server mode are always allowed without loading the
				// whitelist.
				if (scenarioInfo.practice || Config.IsRunningOnServer)
				{
					// simply skip this check
					return Result.Ok;
				}
				else
				{
					Whitelist whitelist = new Whitelist();
					whitelist.Load();
					whitelist.ValidateExistingWhitelist();

					Scenario scenario = whitelist.GetScenario(scenarioInfo.guid.ToString());

					if (scenario.HasExpired())
					{
						throw new ExpiredError();
					}
				}
			}
			catch (Lannoro.Client.Return.FileNotFound)
			{
				return Result.FileNotFound;
			}
			catch (Lannoro.Client.Return.CorruptedData)
			{
				return Result.CorruptedData;
			}
			catch (Lannoro.Client.Return.ValidationError)
			{
				return Result.ValidationError;
			}
			catch (Lannoro.Client.Return.ClockError)
			{
				return Result.ClockError;
			}
			catch (Lannoro.Client.Return.NoLicense)
			{
				return Result.NoLicense;
			}
			catch (Lannoro.Client.Return.ExpiredError)
			{
				return Result.ExpiredError;
			}
			catch
			{
				return Result.Unknown;
			}

			return Result.Ok;
		}

		/// <summary>
        /// Unzips the scenario file into a specific temp location which is given in the variable folder.
        /// </summary>
        /// <param name="scenarioFilename"></param>
        /// <returns></returns>
        public static Result UnzipScenario(string scenarioFilename, ref string folder)
        {
            string extension = Path.GetExtension(scenarioFilename).ToLower();
            if (extension == ".escx" || extension == ".patient" || extension == ".patientcase"  || extension == ".textpatient")
                return Result.NotSimStore;

            // NOTE! Do NOT put this variable declaration in a try-block. This variable must be false
            // if the unziping fails for some reason
            bool unzippedAndShouldBeRemoved = false;

            try
            {
				ScenarioInfo scenarioInfo;
				if (LoadHeaderDirect(scenarioFilename, out scenarioInfo) != Result.Ok)
				{
					return Result.NotSimStore;
				}

				// Practice scenarios and server mode skip the whitelist entirely. This branch
				// never sets the removal flag, so a failure here never deletes the folder.
				if (scenarioInfo.practice || Config.IsRunningOnServer)
				{
					// only unzip; not checking the whitelist
					Util.UnzipToTempFolder(scenarioFilename, ref folder);
				}
				else
				{
					// now validate scenario:
					Whitelist whitelist = new Whitelist();
					whitelist.Load();
					whitelist.ValidateExistingWhitelist();

					// unzip it to a temp folder
					Util.UnzipToTempFolder(scenarioFilename, ref folder);
					
					// From here until the expiry check passes, any exception routes through the
					// finally block and deletes the freshly extracted folder.
					unzippedAndShouldBeRemoved = true;

					Scenario scenario = whitelist.GetScenario(scenarioInfo.guid.ToString());

					if (scenario.HasExpired())
					{
						throw new ExpiredError();
					}

					// Reset before leaving the try so that a scenario which passed the expiry
					// check keeps its unzipped folder for the caller.
					unzippedAndShouldBeRemoved = false;
				}
            }
            catch (Lannoro.Client.Return.FileNotFound)
            {
                return Result.FileNotFound;
            }
            catch (Lannoro.Client.Return.CorruptedData)
            {
                return Result.CorruptedData;
            }
            catch (Lannoro.Client.Return.ValidationError)
            {
                return Result.ValidationError;
            }
            catch (Lannoro.Client.Return.ClockError)
            {
                return Result.ClockError;
            }
            catch (Lannoro.Client.Return.AccessDenied)
            {
                return Result.AccessDenied;
            }
            catch (Lannoro.Client.Return.NoLicense)
            {
                return Result.NoLicense;
            }
            catch (Lannoro.Client.Return.IsLocked)
            {
                return Result.IsLocked;
            }
            catch (Lannoro.Client.Return.ExpiredError)
            {
                return Result.ExpiredError;
            }
			catch (Lannoro.Client.Return.SyncRequired)
			{
				return Result.SyncRequired;
			}
            catch
            {
                return Result.Unknown;
            }
            finally
            {
                // Has to be in a finally block so that the unzipped folder is removed
                // whatever error was thrown after unzipping
                if (unzippedAndShouldBeRemoved)
                {
                    RemoveScenario(folder);
                }
            }
            return Result.Ok;
        }

		/// <summary>
        /// Unzips the scenario file into a specific temp location which is given in the variable folder.
        /// </summary>
        /// <param name="scenarioFilename"></param>
        /// <returns></returns>
        public static Result UnzipScenarioSimPad(string scenarioFilename, ref string folder)
        {

            string extension = Path.GetExtension(scenarioFilename).ToLower();
            if (extension == ".escx" || extension == ".patient" || extension == ".patientcase" || extension == ".textpatient")
                return Result.NotSimStore;

            // NOTE! Do NOT put this variable declaration in a try-block. This variable must be false
            // if the unziping fails for some reason
            bool unzippedAndShouldBeRemoved = false;

            try
            {
				ScenarioInfo scenarioInfo;
				if (LoadHeaderDirect(scenarioFilename, out scenarioInfo) != Result.Ok)
				{
					return Result.NotSimStore;
				}

				if (scenarioInfo.practice || Config.IsRunningOnServer)
				{
					// only unzip; not checking the whitelist
					Util.UnzipToTempFolderSimPad(scenarioFilename, ref folder);
				}
				else
				{
					// now validate scenario:
					Whitelist whitelist = new Whitelist();
					whitelist.Load();
					whitelist.ValidateExistingWhitelist();

					// unzip it to a temp folder
					Util.UnzipToTempFolderSimPad(scenarioFilename, ref folder);
					
					// Marks the window in which a thrown license error must delete the extracted
					// folder.
					unzippedAndShouldBeRemoved = true;

					Scenario scenario = whitelist.GetScenario(scenarioInfo.guid.ToString());

					if (scenario.HasExpired())
					{
						throw new ExpiredError();
					}

					// Cleared on success so the finally block keeps the folder for the caller.
					unzippedAndShouldBeRemoved = false;
				}
            }
            catch (Lannoro.Client.Return.FileNotFound)
            {
                return Result.FileNotFound;
            }
            catch (Lannoro.Client.Return.CorruptedData)
            {
                return Result.CorruptedData;
            }
            catch (Lannoro.Client.Return.ValidationError)
            {
                return Result.ValidationError;
            }
            catch (Lannoro.Client.Return.ClockError)
            {
                return Result.ClockError;
            }
            catch (Lannoro.Client.Return.AccessDenied)
            {
                return Result.AccessDenied;
            }
            catch (Lannoro.Client.Return.NoLicense)
            {
                return Result.NoLicense;
            }
            catch (Lannoro.Client.Return.IsLocked)
            {
                return Result.IsLocked;
            }
            catch (Lannoro.Client.Return.ExpiredError)
            {
                return Result.ExpiredError;
            }
			catch (Lannoro.Client.Return.SyncRequired)
			{
				return Result.SyncRequired;
			}
            catch
            {
                return Result.Unknown;
            }
            finally
            {
                // Has to be in a finally block so that the unzipped folder is removed
                // whatever error was thrown after unzipping
                if (unzippedAndShouldBeRemoved)
                {
                    RemoveScenario(folder);
                }
            }
            return Result.Ok;
        }

        /// <summary>
       /// Loads and decrypts the scenario tcl-script from a scenario.
       /// Must have succesfully run UnzipScenario and must not have yet run RemoveScenario.
       /// </summary>
       /// <param name="folder"></param>
       /// <param name="script"></param>
       /// <returns></returns>
        public static Result LoadScenario(string folder, out byte [] script)
        {
            script = null;

            try
            {
                Lannoro.Scenario.ScenarioHeader header = LoadHeader(folder);

                script = DecryptScenarioScript(folder, header.guid);
            }
            catch (Lannoro.Client.Return.FileNotFound)
            {
                return Result.FileNotFound;
            }
            catch (Lannoro.Client.Return.CorruptedData)
            {
                return Result.CorruptedData;
            }
            catch
            {
                return Result.Unknown;
            }
            return Result.Ok;
        }

		/// <summary>
		/// Opens a resource directly in a zip without unzipping. Also does all verification to make 
		/// sure that the zip is valid (i.e. KSS and license).
		/// </summary>
		/// <param name="scenarioFilename">The zip-filename</param>
		/// <param name="forEdit">Indicates the play wants to edit the scenario. If the scenario is locked for editing, the result is IsLocked</param>
		/// <param name="cookie">A cookie that is sent back to the library when this scenario should be saved (SaveScenarioDirect)</param>
		/// <param name="script">The tcl-script that can be read and executed</param>
		/// <param name="zip">The zipfile object itself</param>
		/// <returns></returns>
		public static Result LoadScenarioDirect(string scenarioFilename, bool forEdit, out object cookie, out string script, out ZipFile zip)
		{
			cookie = null;
			script = "";
			zip = null;

			try
			{
				Lannoro.Scenario.ScenarioHeader header = Scenario.LoadHeaderDirect(scenarioFilename);

				// Checked before the license check, so a locked scenario reports IsLocked even if
				// its license has also expired.
				if (forEdit && !header.tweakable)
				{
					throw new IsLocked();
				}

				// Unlike CheckLicense, server mode does not bypass the whitelist here. Only
				// practice scenarios skip it.
				if (!header.practice)
				{
					Whitelist whitelist = new Whitelist();
					whitelist.Load();
					whitelist.ValidateExistingWhitelist();

					Scenario scenario = whitelist.GetScenario(header.guid.ToString());

					if (scenario.HasExpired())
					{
						throw new ExpiredError();
					}
				}

				// The script is decrypted before the zip is opened. If decryption fails, no
				// ZipFile is handed to the caller.
				script = DecryptScenarioScriptDirect(scenarioFilename, header.guid);

				zip = Util.GetZip(scenarioFilename);
				// The header object itself is the cookie. SaveScenarioDirect requires this exact
				// type back and marks it tweaked.
				cookie = header;
			}
			catch (Lannoro.Client.Return.FileNotFound)
			{
				return Result.FileNotFound;
			}
			catch (Lannoro.Client.Return.CorruptedData)
			{
				return Result.CorruptedData;
			}
			catch (Lannoro.Client.Return.ValidationError)
			{
				return Result.ValidationError;
			}
			catch (Lannoro.Client.Return.ClockError)
			{
				return Result.ClockError;
			}
			catch (Lannoro.Client.Return.AccessDenied)
			{
				return Result.AccessDenied;
			}
			catch (Lannoro.Client.Return.NoLicense)
			{
				return Result.NoLicense;
			}
			catch (Lannoro.Client.Return.IsLocked)
			{
				return Result.IsLocked;
			}
			catch (Lannoro.Client.Return.ExpiredError)
			{
				return Result.ExpiredError;
			}
			catch (Lannoro.Client.Return.SyncRequired)
			{
				return Result.SyncRequired;
			}
			catch
			{
				return Result.Unknown;
			}

			return Result.Ok;
		}

		/// <summary>
		/// Loads the developer comment from a .escx file
		/// </summary>
		/// <param name="scenarioFilename"></param>
		/// <param name="comment"></param>
		/// <returns></returns>
		public static Result LoadCommentDirect(string scenarioFilename, out string comment)
		{
			comment = "";

			try
			{
				comment = Scenario.LoadCommentDirect(scenarioFilename);
			}
			catch
			{
				return Result.CorruptedData;
			}

			return Result.Ok;
		}

        public static Result SaveScenarioDirect(object cookie, string script, string scenarioFilename, out ZipOutputStream stream)
        {
            stream = null;
            try
            {
                // Anything other than a cookie from LoadScenarioDirect, including null, is
                // rejected as CorruptedData.
                Lannoro.Scenario.ScenarioHeader header = cookie as Lannoro.Scenario.ScenarioHeader;
                if (header == null)
                    throw new CorruptedData();

                // Sets the flag on the caller's cookie object, so it stays set if the same cookie
                // is reused.
                header.tweaked = true;

                stream = Scenario.Create(scenarioFilename, script, header);
            }
            catch (Lannoro.Client.Return.FileNotFound)
            {
                return Result.FileNotFound;
            }
            catch (Lannoro.Client.Return.CorruptedData)
            {
                return Result.CorruptedData;
            }
            catch (Lannoro.Client.Return.AccessDenied)
            {
                return Result.AccessDenied;
            }
            catch
            {
                return Result.Unknown;
            }
            return Result.Ok;
        }


        /// <summary>
        /// Deletes the temp-folder containing unzipped scenario and its resources.
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static Result RemoveScenario(string folder)
        {
            try
            {
                Util.RemoveTempFolder(folder);
            }
            catch (Lannoro.Client.Return.AccessDenied)
            {
                return Result.AccessDenied;
            }
            catch
            {
                return Result.Unknown;
            }
            return Result.Ok;
        }
		#endregion
        #endregion // Scenario

        #region Sync Whitelist
		static Sync sync;

        /// <summary>
        /// Start sync of whitelist with Integration Server ("the cloud").
        /// The call is async; call Tick to get status
        /// </summary>
        public static void SyncStart(SyncUpdateCallback updateCallback)
        {
            // Only one sync runs at a time. Starting a new one aborts the previous one.
            if (sync != null)
            {
                sync.Abort();
            }
            sync = new Sync();
            sync.Start(updateCallback);
        }

        /// <summary>
        /// Tick sync of whitelist. The Result will indicate Working untill process is done
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="currentFile"></param>
        /// <returns></returns>
        public static Result SyncTick(out int progress, out string currentFile, out List<string> failedScenarios)
        {
            // With no active sync, Tick reports Aborted and a null failure list.
            if (sync == null)
            {
                progress = 0;
                currentFile = "";
                failedScenarios = null;
                return Result.Aborted;
            }
            return sync.Tick(out progress, out currentFile, out failedScenarios);
        }

        /// <summary>
        /// Aborts sync
        /// </summary>
        public static void SyncAbort()
        {
            if (sync != null)
            {
                sync.Abort();
                // Cleared after aborting, so a later SyncTick returns Aborted.
                sync = null;
            }
        }
        #endregion
        
        #region Import/export
		/// <summary>
		/// Looks in file and overwrites an old sim-store-library whitelist with a new one
		/// It now also fixes the scenarios that had been previously added (the file-names to the zips on hard disk), 
		/// if more recent versions were found in the whitelist
		/// </summary>
		/// <param name="file"></param>
		public static Result ImportScenarios(string file, string folder = "")
		{
			// NOTE! Do NOT put this variable declaration in a try-block. This variable must be false
			// if the unziping fails for some reason
            bool HasSynced = false;
			try
			{
				// The folder is passed by ref and may be replaced by the temp location actually
				// used. The later cleanup removes that same folder.
				Util.UnzipToTempFolder(file, ref folder);
				
				// read the new whitelist from the zip
				Whitelist whitelist = new Whitelist();
				whitelist.Load(Path.Combine(folder, "whitelist.xml.cy8"));

				// validate
				whitelist.ValidateNewWhitelist();

				// Write to disk
				whitelist.Save();

				whitelist.SaveHiddenData();

				// And copy new scenarios to the production folder
				CopyImportScenarios(whitelist, folder);

				// cleanup
				RemoveScenario(folder);

				whitelist.FindFilesOnDisk();

				whitelist.LoadScenarioHeaderInfo();

                // Missing or outdated scenarios after the import are reported as SyncRequired
                // instead of Ok.
                HasSynced = whitelist.AreThereMissingOrOldScenarios();
               

            }
			catch (Lannoro.Client.Return.AccessDenied)
			{
				return Result.AccessDenied;
			}
			catch (Lannoro.Client.Return.CorruptedData)
			{
				return Result.CorruptedData;
			}
			catch (Lannoro.Client.Return.FileNotFound)
			{
				return Result.FileNotFound;
			}
			catch (Lannoro.Client.Return.UnknownDevice)
			{
				return Result.UnknownDevice;
			}
			catch (Lannoro.Client.Return.ValidationError)
			{
				return Result.ValidationError;
			}
			catch (Lannoro.Client.Return.ExpiredError)
			{
				return Result.ExpiredError;
			}
			catch (Lannoro.Client.Return.SyncRequired)
			{
                HasSynced = true;

			}
			catch (Lannoro.Client.Return.ClockError)
			{
				return Result.ClockError;
			}
			catch
			{
				return Result.Unknown;
			}

            if (HasSynced)
                return Result.SyncRequired;

			return Result.Ok;
		}

		/// <summary>
		/// Get timestamp for when whitelist was last synched
		/// </summary>
		/// <returns></returns>
		public static string GetLastSynced()
		{
			String s = "";
			try
			{
				Whitelist whitelist = new Whitelist();
				whitelist.Load();
				whitelist.ValidateExistingWhitelist();

				// The stored timestamp is converted to local time and current-culture text. Any
				// failure yields an empty string.
				s = whitelist.timestamp.ToLocalTime().ToString(CultureInfo.CurrentCulture);
			}
			catch
			{	
			}
			return s;
		}

		#endregion

		#region URLs
		public static string RegisterUrl
		{
			get { return Config.RegisterUrl; }
		}

		public static string BrowseUrl
		{
			get { return Config.BrowseUrl; }
		}
		#endregion

		#region Logging
		/// <summary>
		/// Sets up a callback function that is always called whenever something is written to the log file
		/// </summary>
		/// <param name="callback"></param>
		public static void RegisterLogWriteCallback(LogWriteCallback callback)
		{
			Log.RegisterLogWriteCallback(callback);
		}
		#endregion
        #endregion // External interface

        #region Internal helper functions

		/// <summary>
        /// Loads the simstore-xml-file that is stored in the unzipped scenario folder.
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static Lannoro.Scenario.ScenarioHeader LoadHeader(string folder)
        {
            // The folder is joined with a backslash literal, so a folder ending in a backslash
            // produces a doubled separator.
            string filename = folder + @"\simstore.xml.cy8";

            Lannoro.Scenario.ScenarioHeader h = new Lannoro.Scenario.ScenarioHeader();
            try
            {
                using (Stream fromStudio = File.OpenRead(filename))
                {

                    using (Crypt sr2 = new Crypt(fromStudio, Crypt.Direction.Decrypt))
                    {
                        XmlTextReader reader = new XmlTextReader(sr2);
                        // A null XmlResolver stops the reader from fetching external entities or
                        // DTDs.
                        reader.XmlResolver = null;
                    
                        h.fromXml(reader);
                        
						// The Crypt stream reports on its final block only after all data has been
						// consumed. A false result means the decrypted content cannot be trusted,
						// even though the XML already parsed.
						if (!sr2.FlushFinal())
						{
							Log.WriteLine(String.Format("File '{0}' is corrupt.", filename));
							throw new CorruptedData();
						}
                    }
                }
            }
            catch (CorruptedData)
            {
                // re-throw if it's already a corrupt data
                throw;
            }
            catch (Exception e)
            {
                Log.WriteException(e, String.Format("Corrupted file: {0}", filename));
                throw new CorruptedData();
            }
            return h;
        }

		/// <summary>
		/// Opens a filename that is assumed to be a .escx-scenario and tries to read it to see if it contains the simstore.xml.cy8 header
		/// 
		/// NOTE: It does not try to load the header, only check if it's there!
		/// 
		/// </summary>
		/// <param name="scenarioFilename"></param>
		/// <returns></returns>
		private static bool ScenarioContainsSimStoreHeader(string scenarioFilename)
		{
			try
			{
				using (FileStream fs = System.IO.File.OpenRead(scenarioFilename))
				{
					using (ZipFile zipFile = new ZipFile(fs))
					{
						zipFile.Password = Lannoro.Util.GetZipPassword();

						// The FileStream is owned by the outer using block, so the zip must not
						// close it a second time.
						zipFile.IsStreamOwner = false;

						// Only entry names are listed. The header content is neither decrypted nor
						// validated here.
						foreach (ZipEntry e in zipFile)
						{
							if (e.Name == "simstore.xml.cy8")
							{
								return true;
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				Log.WriteException(exc);
			}

			return false;
		}


		/// <summary>
		/// Loads the license ID in all the provided Patient cases
		/// NOTE! This function expects that the filenameOnDisk-fields are set correctly in the Whitelist.
		/// (If not - the callers function will have to fix that...)
		/// </summary>
		/// <param name="patientCases"></param>
		private static void LoadPatientCaseIds(List<PatientCaseInfo> patientCases)
		{
			for (int i = 0; i < patientCases.Count; ++i)
			{
				PatientCaseInfo info = patientCases[i];
				// Reset first so that a case which fails to load never keeps a stale id.
				info.id = "";

				try
				{
					using (ZipFile zipFile = new ZipFile(info.scenarioFilenameOnDisk))
					{
						zipFile.Password = Lannoro.Util.GetZipPassword();

						zipFile.IsStreamOwner = false;

						using (Stream file = Util.FindZipEntry(zipFile, "patientcase.xml.cy8"))
						{
							using (Crypt sr2 = new Crypt(file, Crypt.Direction.Decrypt))
							{
								// first 16 bytes is the guid
								byte[] guidBytes = new byte[16];
								int verifyRead = 0;
								// Read may return fewer bytes than requested, so the loop
								// continues until all 16 bytes are read. A zero-byte read before
								// then means the stream ended early.
								while (verifyRead < guidBytes.Length)
								{
									int read = sr2.Read(guidBytes, verifyRead, guidBytes.Length - verifyRead);
									if (read == 0)
										throw new CorruptedData();

									verifyRead += read;
								}

								// Binds the patient case content to the header guid. Content
								// copied from another package fails here and is skipped.
								if (new Guid(info.guid) != new Guid(guidBytes))
								{
									throw new CorruptedData();
								}

								using (XmlTextReader reader = new XmlTextReader(sr2))
								{
									// A null XmlResolver stops the reader from fetching external
									// resources referenced in the document.
									reader.XmlResolver = null;

									// The whole document is read. If several patientcase elements
									// exist, the last one's id wins. A missing attribute yields
									// null.
									while (reader.Read())
									{
										if (reader.NodeType == XmlNodeType.Element)
										{
											if (reader.Name == "patientcase")
											{
												info.id = reader.GetAttribute("id");
											}
										}
									}
								}

								// Checked after the XML has been fully read, because the final
								// block can only be verified once the stream is drained.
								if (!sr2.FlushFinal())
								{
									Log.WriteLine(String.Format("File '{0}' is corrupt.", info.scenarioFilenameOnDisk));
									throw new CorruptedData();
								}
							}
						}
					}
				}
				catch
				{
					// skip this one
				}
			}
		}


        /// <summary>
       /// Decrypts the scenario script stored in the unzipped scenario folder
       /// </summary>
       /// <param name="folder"></param>
       /// <param name="guidFromHeader"></param>
       /// <returns></returns>
        private static byte[] DecryptScenarioScript(string folder, Guid guidFromHeader)
        {
            byte[] result = null;
            string filename = folder + @"\scenario.tcl.cy8";
            try
            {
                using (Stream fromStudio = File.OpenRead(filename))
                {

					using (Crypt sr2 = new Crypt(fromStudio, Crypt.Direction.Decrypt))
                    {
                        // first 16 bytes is the guid
                        byte[] guidBytes = new byte[16];
                        int verifyRead = 0;
                        while (verifyRead < guidBytes.Length)
                        {
                            int read = sr2.Read(guidBytes, verifyRead, guidBytes.Length - verifyRead);
							if (read == 0)
							{
								Log.WriteLine(String.Format("All bytes in file '{0}' could not be read", filename));
								throw new CorruptedData();
							}
							
							verifyRead += read;
                        }

                        if (guidFromHeader != new Guid(guidBytes))
                        {
							Log.WriteLine(String.Format("File '{0}' contains a wrong id compared to the scenario id", filename));
							throw new CorruptedData();
                        }

						// The chunk size is only a read buffer, 32768 bytes. The whole script is
						// accumulated in memory regardless of file size.
						byte[] buffer = new byte[512 * 64];
						using (MemoryStream ms = new MemoryStream())
                        {
							while (true)
                            {
								int bytesRead = sr2.Read(buffer, 0, buffer.Length);
								if (bytesRead <= 0)
									break;

								ms.Write(buffer, 0, bytesRead);
                            }

                            result = ms.ToArray();
                        }

						// Verified only after the whole payload has been read. A false result
						// discards the script already collected.
						if (!sr2.FlushFinal())
						{
							Log.WriteLine(String.Format("File '{0}' is corrupt.", filename));
							throw new CorruptedData();
						}
						
                    }
                }
            }
            catch (CorruptedData)
            {
                // re-throw if it's already a corrupt data
                throw;
            }
            catch (Exception e)
            {
                Log.WriteException(e);
                throw new CorruptedData();
            }

            return result;
        }

		public static string DecryptScenarioScriptDirect(string scenarioFilename, Guid guidFromHeader)
		{
			// must use the 1252 encoding to remain backwards compatible. It's
			// basically ISO-8859-1 but with some additional chars (like €) in the range A0-FF
			Encoding enc = Encoding.GetEncoding(1252); // ISO-Latin1

			StringBuilder sb = new StringBuilder();
			try
			{
				using (ZipFile zipFile = new ZipFile(scenarioFilename))
				{
					zipFile.Password = Lannoro.Util.GetZipPassword();

                    using (Stream file = Util.FindZipEntry(zipFile, "scenario.tcl.cy8"))
                    {
                        using (Crypt sr2 = new Crypt(file, Crypt.Direction.Decrypt))
                        {
                            // first 16 bytes is the guid
                            byte[] guidBytes = new byte[16];
                            int verifyRead = 0;
                            while (verifyRead < guidBytes.Length)
                            {
                                int read = sr2.Read(guidBytes, verifyRead, guidBytes.Length - verifyRead);
                                if (read == 0)
                                    throw new CorruptedData();

                                verifyRead += read;
                            }

                            if (guidFromHeader != new Guid(guidBytes))
                            {
                                throw new CorruptedData();
                            }

                            byte[] buffer = new byte[256];
                            int readSomething = 0;
                            do
                            {
                                // Reads until the stream returns zero bytes. The whole script is
                                // then validated by FlushFinal before being returned.
                                readSomething = sr2.Read(buffer, 0, 256);
                                if (readSomething > 0)
                                {
                                    sb.Append(enc.GetString(buffer, 0, readSomething));
                                }
                            } while (readSomething > 0);

                            if (!sr2.FlushFinal())
                            {
                                Log.WriteLine(String.Format("File '{0}' is corrupt.", scenarioFilename));
                                throw new CorruptedData();
                            }
                        }
                    }
				}
			}
			catch (CorruptedData)
			{
				// re-throw if it's already a corrupt data
				throw;
			}
			catch (Exception e)
			{
				Log.WriteException(e);
				throw new CorruptedData();
			}

			return sb.ToString();
		}

		/// <summary>
        /// Copies the scenarios and material files of an import to the production folders
        /// </summary>
        /// <param name="whitelist"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        private static void CopyImportScenarios(Whitelist whitelist, string folder)
        {
            foreach (Scenario s in whitelist.scenarios)
            {
                try
                {
                    // Each scenario is handled independently. An exception here is logged and the
                    // loop moves on to the next scenario.
                    if (s.scenarioZipname == "")
                    {
                        Log.WriteLine("scenarioZipname was empty");
                        throw new Lannoro.Client.Return.FileNotFound();
                    }

                    string frmFile = Path.Combine(folder, s.scenarioZipname);
                    // The guid is added to the destination name, so two scenarios with the same
                    // filename do not overwrite each other. Copying the same scenario again
                    // overwrites its earlier copy.
                    string toFile =
                        Path.Combine(Config.LannoroScenarioFolder(),
                                     Config.AddGuidToFilename(s.scenarioFilename, s.guid));
                    File.Copy(frmFile, toFile, true);

                    // Material is optional. An empty materialFilename means the scenario has no
                    // support material to copy.
                    if (s.materialFilename != "")
                    {
                        if (s.materialZipname == "")
                        {
                            Log.WriteLine("materialZipname was empty");
                            throw new Lannoro.Client.Return.FileNotFound();
                        }

                        frmFile = Path.Combine(folder, s.materialZipname);
                        toFile =
                            Path.Combine(Config.LannoroMaterialFolder(),
                                         Config.AddGuidToFilename(s.materialFilename, s.guid));
                        File.Copy(frmFile, toFile, true);
                    }
                }
                catch (Exception e)
                {
                    Log.WriteException(e);
                }
            }
        }
        #endregion
    }
}
