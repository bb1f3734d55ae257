using System;
using System.Collections.Generic;
using NetParamLibCS;
using NetClientLib;
using System.IO;
using NetRpcLib;
using Microsoft.Win32;
using NetDataLib;

namespace ObsaVex
{
    /// <summary>
    /// Provides functionality for managing local and master client user Ids 
	///
	/// This is AppUtil version 3.
    /// </summary>
    public class UserManager {
		private UserManager() {
		}

		private static UserManager mInstance;

		public static UserManager get() {
			if (mInstance == null) {
				mInstance = new UserManager();
			}
			return mInstance;
		}


		private string mLocalUserId = "";
		private ParameterDocValue<string> mServerUserIdDoc = null;
		
		public void init(string _localUserId)
		{
			// The localUserId getter throws until a non-empty id has been set.
			localUserId = _localUserId;
		}
		public string localUserId
		{
			get
			{
				if (null == mLocalUserId || 0 == mLocalUserId.Length)
				{
					throw new Exception("Must set a user!");
				}
				return mLocalUserId;
			}
			set
			{
				mLocalUserId = value;
			}
		}

		public string serverUserId
		{
			get
			{
				if (null == mServerUserIdDoc)
				{
					// Only valid after ConnectionObtained has created the mirror parameter.
					throw new Exception("Must be connected to server before reading serverUserId!");
				}
				return mServerUserIdDoc.paramValue;
			}
		}

		public void ConnectionObtained(INetClient initializedNetClient) {
			ParameterMaker parameterMaker = NetClientLib.ParameterMaker.sGet();
			mServerUserIdDoc = (ParameterDocValue<string>)parameterMaker.createServerMirrorParameter(SessionManager.ParameterListName, "SAPS_serverUserId", ParameterType.STRING, SendBehavior.ALWAYS);
		}

		public List<string> getAllUsers() {
			List<string> list = new List<string>();
			FolderManager folderManager = FolderManager.get();

            // Each subdirectory of the local userdata directory is a candidate user. Accepted
            // names are upper-cased and the list is sorted.
            string[] opendProf = System.IO.Directory.GetDirectories(folderManager.getLocalUserdataDirectory());

            foreach (string path in opendProf) {
                if (isAUser(path)) {
                    string file = Path.GetFileName(path);
                    list.Add(file.ToUpper());
                }
            }
			list.Sort();
			return list;
		}
		public void createNewUser(string newUserName) {
			updateUserdataFolder();
			updateProfilesFolder();
			updateProgressFolder();
			updatePatientsFolder();
		}

		/// <summary>
		/// Copy the userdata folder from the default location to the 
		/// Local application data folder belonging to the current user.
		/// </summary>
		public void updateUserdataFolder()
		{
            
			FolderManager folderManager = FolderManager.get();
			string defaultUserdataDirectory = folderManager.getLocalOldUserdataDirectory() + Path.DirectorySeparatorChar + "default";

			string destinationDirectory = folderManager.getLocalUserdataDirectory();
			DirectoryInfo userdataDirectoryInfo = new DirectoryInfo(destinationDirectory);
			// Copies only when the destination does not exist at all, so existing userdata is
			// never overwritten. If the destination exists but lacks scenarios, the scenarios are
			// not copied again.
			if (!userdataDirectoryInfo.Exists) {
				// Copy only "scenarios" folder of default user since this is the only folders which is currently in production
				// If different approach is needed to copy all folders need to be changed
                DirectoryInfo defaultDirectoryInfo = new DirectoryInfo(defaultUserdataDirectory);

				if (!defaultDirectoryInfo.Exists) {
					// Checked before CreateDirectory, so a missing default leaves no empty
					// destination folder behind.
					throw new DirectoryNotFoundException("The default user directory could not be located at " + defaultDirectoryInfo);
				}
				System.IO.Directory.CreateDirectory(destinationDirectory);
                //Create a list of folders to copy, make DirectoryCopy only copy the folders in the list.
                List<string> defFolders = new List<string>();
                defFolders.Add(Path.Combine(defaultUserdataDirectory, "scenarios"));
                DirectoryCopy.CopyFolders(defaultUserdataDirectory, destinationDirectory, defFolders, null, false);
			}

			// The remaining folders are only created, empty, when missing; nothing is copied into
			// them.
			destinationDirectory = folderManager.getUserVocalSoundDirectory();
			userdataDirectoryInfo = new DirectoryInfo(destinationDirectory);
			if (!userdataDirectoryInfo.Exists)
			{
				System.IO.Directory.CreateDirectory(destinationDirectory);
			}

			destinationDirectory = folderManager.getUserXRayDirectory();
			userdataDirectoryInfo = new DirectoryInfo(destinationDirectory);
			if (!userdataDirectoryInfo.Exists)
			{
				System.IO.Directory.CreateDirectory(destinationDirectory);
			}

			destinationDirectory = folderManager.getUserMediaDirectory();
			userdataDirectoryInfo = new DirectoryInfo(destinationDirectory);
			if (!userdataDirectoryInfo.Exists)
			{
				System.IO.Directory.CreateDirectory(destinationDirectory);
			}

            destinationDirectory = folderManager.getUserLabsDirectory();
            userdataDirectoryInfo = new DirectoryInfo(destinationDirectory);
            if (!userdataDirectoryInfo.Exists)
            {
                System.IO.Directory.CreateDirectory(destinationDirectory);
            }

			destinationDirectory = folderManager.getUserWindowLayoutsDirectory();
			userdataDirectoryInfo = new DirectoryInfo(destinationDirectory);
			if (!userdataDirectoryInfo.Exists)
			{
				System.IO.Directory.CreateDirectory(destinationDirectory);
			}
			
			string sessionFolderPath = folderManager.getLocalSavedSessionFolder();
			if (!Directory.Exists(sessionFolderPath)) {
				Directory.CreateDirectory(sessionFolderPath);
			}
		}

		/// <summary>
		/// Copy the profiles folder from the default location to the 
		/// Local application data folder belonging to the current user.
		/// </summary>
		public void updateProfilesFolder()
		{
			FolderManager folderManager = FolderManager.get();
			string defaultProfileDirectory = folderManager.getLocalOldProfileDirectory() + Path.DirectorySeparatorChar + "default";

			string destinationDirectory = folderManager.getLocalProfileDirectory();
			DirectoryInfo destinationDirectoryInfo = new DirectoryInfo(destinationDirectory);
			if (!destinationDirectoryInfo.Exists) {
				System.IO.Directory.CreateDirectory(destinationDirectory);
			}

			DirectoryInfo defaultDirectoryInfo = new DirectoryInfo(defaultProfileDirectory);
			// Falls back to the parent profile directory when its "default" subfolder is missing,
			// and throws only when both are missing.
			if (!defaultDirectoryInfo.Exists) {                                                 // Installation profile directory not exists/found 
                // Installation source path did not match actual path, using fallback.
				defaultProfileDirectory = folderManager.getLocalOldProfileDirectory();
				defaultDirectoryInfo = new DirectoryInfo(defaultProfileDirectory);

				if (!defaultDirectoryInfo.Exists) {
					throw new DirectoryNotFoundException("No profiles directory at " + defaultDirectoryInfo);
				}
			}

			DirectoryCopy.CopyFolders(defaultProfileDirectory, destinationDirectory, null, ".ricfg", true);  // Upgrade .ricfg files for RevisionUpgrader 
			DirectoryCopy.CopyFolders(defaultProfileDirectory, destinationDirectory, null, ".monlt", true);  // Upgrade layout files on install user
		}

		public void updatePatientsFolder()
		{
			FolderManager folderManager = FolderManager.get();
			string defaultUserPatientsDirectory = folderManager.getDefaultPatientsDirectory();

			string destinationDirectory = folderManager.getUserPatientsDirectory();
			DirectoryInfo destinationDirectoryInfo = new DirectoryInfo(destinationDirectory);
			if (!destinationDirectoryInfo.Exists) {
				System.IO.Directory.CreateDirectory(destinationDirectory);
			}

			DirectoryInfo defaultDirectoryInfo = new DirectoryInfo(defaultUserPatientsDirectory);
			// The destination has already been created at this point, so a missing default leaves
			// an empty patients folder.
			if (!defaultDirectoryInfo.Exists) {
				throw new DirectoryNotFoundException("No patients directory at " + defaultDirectoryInfo);
			}
			DirectoryCopy.CopyFolders(defaultUserPatientsDirectory, destinationDirectory, null, ".customaction", true);
			DirectoryCopy.CopyFolders(defaultUserPatientsDirectory, destinationDirectory, null, ".useraction", true);
		}

		public void updateProgressFolder() {
			FolderManager file = FolderManager.get();
			string tmpFolderCheck = file.GetTempFolder();
			DirectoryInfo Folder = new DirectoryInfo(tmpFolderCheck);
			if (!Folder.Exists) {
				System.IO.Directory.CreateDirectory(tmpFolderCheck);
			}
		}

		private bool isAUser(string path)
		{
			return false;
		}

		public void userCheck(string userName) {
			// Cleanup must run before the folders are refreshed. If it ran after a fresh copy,
			// every copied file would match its default and be deleted.
			cleanUpUserdataFolder();

			// test for directories:
			updateUserdataFolder();
			updateProfilesFolder();
			updateProgressFolder();
			updatePatientsFolder();
		}
						
		private void cleanUpUserdataFolder() {
			String key = "UserDataCleanUpDone";
			try {
				RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Zalrevel Medical\\SimMan 3G");
				// The cast makes == compare string contents. A missing value reads as "false", and
				// a non-string value throws and is reported below.
				if ("false" == (string)rk.GetValue(key, "false")) {
					// Remove redundant userdata files (identical to the default userdata).
					String referenceFolder = Path.Combine(FolderManager.get().getLocalOldUserdataDirectory(), "default");
					String compareFolder = FolderManager.get().getLocalUserdataDirectory();
					DirectoryInfo referenceFolderInfo = new DirectoryInfo(referenceFolder);
					DirectoryInfo compareFolderInfo = new DirectoryInfo(compareFolder);
					recurseFoldersForRedundantFiles(referenceFolderInfo, compareFolderInfo);

					// Remove redundant media files in userfolder.
					referenceFolder = FolderManager.get().getDefaultMediaBaseDirectory();
					referenceFolderInfo = new DirectoryInfo(referenceFolder);
					compareFolder = FolderManager.get().getUserMediaBaseDirectory();
					compareFolderInfo = new DirectoryInfo(compareFolder);
					recurseFoldersForRedundantFiles(referenceFolderInfo, compareFolderInfo);
		
					// Remove redundant window layout files in userfolder.	
					referenceFolder = FolderManager.get().getDefaultWindowLayoutsDirectory();
					referenceFolderInfo = new DirectoryInfo(referenceFolder);
					compareFolder = FolderManager.get().getUserWindowLayoutsDirectory();
					compareFolderInfo = new DirectoryInfo(compareFolder);
					recurseFoldersForRedundantFiles(referenceFolderInfo, compareFolderInfo);

					// The flag is set only after all three passes finish. An exception leaves it
					// at "false", so the cleanup is retried on the next check.
					rk.SetValue(key, "true");
					rk.Close();
				}
			}
			catch (Exception e) {
				// Cleanup errors are reported, and the folder checks in userCheck still run.
				ClientWarningManager.get().reportException(e, "UserManager.cleanUpUserdataFolder " + e.Message);
			}
		}


		private static void recurseFoldersForRedundantFiles(DirectoryInfo referenceFolder, DirectoryInfo userFolder) {
			// If either side is missing, there is nothing to compare or remove.
			if (!referenceFolder.Exists || !userFolder.Exists) {
				return;
			}

			// Do the actual comparisons and remove the identical ones
			removeRedundantFilesInFolder(referenceFolder, userFolder);

			// Call this function on all subfolders belonging to the userFolder (by name)
			// Seek a matching reference folders by name (if not present there is nothing to remove!)
			foreach (DirectoryInfo userSubFolder in userFolder.GetDirectories()) {

				// Recurses only into user subfolders that have a same-named reference folder;
				// folders that exist only in the reference tree are ignored.
				DirectoryInfo refSubFolder = new DirectoryInfo(Path.Combine(referenceFolder.FullName, userSubFolder.Name));
				if (refSubFolder.Exists) {
					recurseFoldersForRedundantFiles(refSubFolder, userSubFolder);
				}
			}
		}



		private static void removeRedundantFilesInFolder(DirectoryInfo referenceFolder, DirectoryInfo userFolder) {
			// Perform the actual comparison and delete identical (from ref folder) files in the other folder.
			FileInfo[] otherFilesToCompare = userFolder.GetFiles();	
			foreach (FileInfo otherFile in otherFilesToCompare) {

				// Find a matching name on reference folder
				FileInfo[] referenceFiles = referenceFolder.GetFiles(otherFile.Name);	
				int numMatchingRefs = referenceFiles.Length;
				if (0 < numMatchingRefs) {
					// Comparing lengths first avoids reading the contents of files that cannot
					// match.
					if (otherFile.Length == referenceFiles[0].Length && areIdenticalFiles(otherFile, referenceFiles[0])) {
						// Only the user's copy is deleted; the reference file is never touched.
						otherFile.Delete();
					}
				}
			}	
		}
				
		private static bool areIdenticalFiles(FileInfo file1, FileInfo file2) {
			
			FileStream f1 = new FileStream(file1.FullName, FileMode.Open, FileAccess.Read);
			FileStream f2 = new FileStream(file2.FullName, FileMode.Open, FileAccess.Read);
			int byteFile1;
			// Compares one byte at a time until both streams return -1. If one file ends early,
			// its -1 differs from the other file's byte and the result is false.
			do {
				// Read one byte from each file.
				byteFile1 = f1.ReadByte();
				int byteFile2 = f2.ReadByte();
				if (byteFile1 != byteFile2) {
	            		    f1.Close();
	            		    f2.Close();
					return false;
				}
		        } while (byteFile1 != -1);
			f1.Close();
			f2.Close();
			return true;
		}
    }
}
