/*
 * Keeps the client's view of the server session and starts sessions on the server.
 * ConnectionObtained must run first: it creates the mirrored parameters in the "UT" list and hooks
 * their listeners, and the start methods throw until it has. startScenario, startPatient and
 * restartDebrief each trigger the pause event, upload the files they need with uploadFileAndWait,
 * then ask NetClientManager to start, passing this process's id from MasterManager.
 * mIsStartingNewSession is set by those calls and cleared when the server's master id changes. A
 * change of simulation id records the id and clears the saved session time.
 */
using System;
using NetParamLibCS;
using NetClientLib;
using System.IO;
using NetRpcLib;
using NetDataLib;

namespace ObsaVex {
	/// <summary>
	/// Handles the hand-off between the GUI and server.
	/// Tells the server what to do, and who the master client is.
	/// 
	/// This is AppUtil version 3.
	/// </summary>
	public class SessionManager {
		/// <summary>
		/// The name of the server parameter list that every mirrored parameter is created in, here
		/// and in MasterManager and UserManager.
		/// </summary>
		public const string ParameterListName = "UT";

		private ParameterVariableInteger secondsVariable = null;
		private ParameterDocEventBool mPauseSimulationDoc = null;
		private ParameterDocValue<string> mMasterExist = null;
		private ParameterDocValue<int> mSimulationID = null;
		private ParameterDocEventBool runningOnSOM = null;

		/// <summary>
		/// Seeded in ConnectionObtained, then updated on each change of the simulationID parameter;
		/// getLastStartedSimulationID returns it without asking the server.
		/// </summary>
		private int mLastSimulationId;
		
		/**
		 * The time the session was saved uses this value to restore saved data.
		 **/
		private int sessionSavedTime = 0;

		public int SessionSavedTime => sessionSavedTime;

		/// <summary>
		/// Reads the mirrored runningOnSOM flag, a parameter that is only created in
		/// ConnectionObtained.
		/// </summary>
		public bool RunningOnSOM => runningOnSOM.paramValue;

		/// <summary>
		/// True from a start call until the next change of the master id parameter, so
		/// isBecomingMasterClient covers the gap before the server names a master.
		/// </summary>
		private bool mIsStartingNewSession;
		private static SessionManager mInstance;

		//store selected scenario at login, when locked to restriced user
		public String mSelectedScenarioAtLogin;

		/// <summary>
		/// Fires on any change of the master id, including one that names another client.
		/// </summary>
		private void masterChanged(object sender, EventArgs args) {
			mIsStartingNewSession = false;
		}

		/// <summary>
		/// A new simulation makes the saved time stale, so SessionSavedTime reads 0 until
		/// savingSession runs again.
		/// </summary>
		private void simulationIdChanged(object sender, EventArgs args) {
			mLastSimulationId = mSimulationID.paramValue; ;
			sessionSavedTime = 0;
		}

		private SessionManager() {
		}

		public static SessionManager get() {
			if (mInstance == null) {
				mInstance = new SessionManager();
			}
			return mInstance;
		}

		public void ConnectionObtained(INetClient initializedNetClient) {
			ParameterMaker parameterMaker = NetClientLib.ParameterMaker.sGet();
			mPauseSimulationDoc = (ParameterDocEventBool)parameterMaker.createServerMirrorParameter(ParameterListName, "Pause Simulation", ParameterType.STRING, SendBehavior.ALWAYS);
			mMasterExist = (ParameterDocValue<string>)parameterMaker.createServerMirrorParameter(ParameterListName, "SAPS_masterId", ParameterType.STRING, SendBehavior.ALWAYS);
			mMasterExist.AddValueListener(masterChanged);
			secondsVariable = (ParameterVariableInteger)parameterMaker.createServerMirrorParameter(ParameterListName, "seconds", ParameterType.INT, SendBehavior.ALWAYS);
			mSimulationID = (ParameterDocValue<int>)parameterMaker.createServerMirrorParameter(ParameterListName, "simulationID", ParameterType.STRING, SendBehavior.ALWAYS);
			mSimulationID.AddValueListener(simulationIdChanged);
			mLastSimulationId = getCurrentSimulationID();
			runningOnSOM = (ParameterDocEventBool)parameterMaker.createServerMirrorParameter(ParameterListName,
																							"runningOnSOM",
																							ParameterType.STRING,
																							SendBehavior.ALWAYS);
			// The first call builds MasterManager, which creates its own mirrored parameters in
			// the same list, so this has to run once the connection exists.
			MasterManager.get();
		}
		/// <summary>
		/// An empty master id means no session; a null parameter or a null value also counts as
		/// none.
		/// </summary>
		public bool ongoingSessionExist() {
			if (null == mMasterExist || null == mMasterExist.paramValue) {
				return false;
			}
			return 0 != mMasterExist.paramValue.Length;
		}
		/// <summary>
		/// The own id is the host name plus the process id, so two clients on one host still
		/// differ.
		/// </summary>
		public bool isMasterClient() {
			string masterId = MasterManager.getOwnMasterId();
			return masterId.Equals(mMasterExist.paramValue);
		}
		public bool isBecomingMasterClient() {
			return mIsStartingNewSession;
		}
		
		/// <summary>
		/// Pause live session (prevent update from overlays)
		/// </summary>
		public bool startScenario(String scenario) {
			if (null == mPauseSimulationDoc) {
				throw new Exception("Must be connected to start a scenario!");
			}

			// The pause is triggered before the uploads, so the live session stops taking overlay
			// updates while its files change.
			mPauseSimulationDoc.TriggerEvent(null, null);

			String scenarioWithPath = scenario;
			// A bare name such as "a.scn" becomes the local scenario directory, a separator and
			// "a.scn"; a rooted path is used as given.
			if (!Path.IsPathRooted(scenarioWithPath)) {
				scenarioWithPath = FolderManager.get().getLocalScenarioDirectory() + Path.DirectorySeparatorChar + scenario;
			}

			String scenarioWithoutPath;
			scenarioWithoutPath = Path.GetFileName(scenarioWithPath);
			copyScenarioToServer(scenarioWithPath);
			copyHandlerToServer(FolderManager.get().getDefaultPerfusionStopHandlerClassicPath());
			copyHandlerToServer(FolderManager.get().getDefaultPerfusionStopHandler3GPath());
			// With an empty merge list, only the running profile and the layouts are uploaded.
			copyProfileToServer("");
			// The server gets only the file name. Upload results are not checked, so the method
			// returns true whenever it does not throw.
			NetClientManager.sGet().startScenario(scenarioWithoutPath, UserManager.get().localUserId, ProfileManager.get().RunningProfile, MasterManager.getOwnMasterId());
			mIsStartingNewSession = true;
			
			return true;
		}

		public void restartScenario() {
			NetClientManager.sGet().restartScenario(UserManager.get().localUserId, MasterManager.getOwnMasterId());
		}

		private bool copyScenarioToServer(string scenario) {
			string localScenarioDirectory = FolderManager.get().getLocalScenarioDirectory();
			string scenarioToCopyRelativePath;
			// A file below the local scenario directory is mapped to its top level:
			// "<dir>/sub/a.scn" is made relative as "<dir>/a.scn".
			if (scenario.StartsWith(localScenarioDirectory)) {
				scenarioToCopyRelativePath = FolderManager.get().makePathRelative(Path.Combine(localScenarioDirectory, Path.GetFileName(scenario)));
			}
			else {
				scenarioToCopyRelativePath = FolderManager.get().makePathRelative(scenario);
			}

			return NetClientManager.sGet().uploadFileAndWait(scenario, scenarioToCopyRelativePath);
		}

		private bool copyHandlerToServer(string handler)
		{
			string localHandlerDirectory = FolderManager.get().getLocalUserHandlerDirectory();
			string handlerToCopyRelativePath;
			// Same mapping as in copyScenarioToServer, against the user handler directory.
			if (handler.StartsWith(localHandlerDirectory))
			{
				handlerToCopyRelativePath = FolderManager.get().makePathRelative(Path.Combine(localHandlerDirectory, Path.GetFileName(handler)));
			}
			else
			{
				handlerToCopyRelativePath = FolderManager.get().makePathRelative(handler);
			}

			return NetClientManager.sGet().uploadFileAndWait(handler, handlerToCopyRelativePath);
		}

		private void copyProfileToServer(string mergeProfileFileNames) {
			String profileFolder = FolderManager.get().getLocalProfileDirectory();
			// Without a local profile folder nothing is uploaded, not even the layouts.
			if (Directory.Exists(profileFolder)) {
				// Upload running profile, possible changes are needed on server
				if (ProfileManager.get().FileExists(ProfileManager.get().RunningProfile)) {
					String srcProfileFile = ProfileManager.get().RunningProfileWithPath;
					string runningProfilePath = FolderManager.get().makePathRelative(FolderManager.get().getLocalProfileDirectory());
					String dstRunningProfile = runningProfilePath + Path.DirectorySeparatorChar + ProfileManager.get().RunningProfile;
					NetClientManager.sGet().uploadFileAndWait(srcProfileFile, dstRunningProfile);
				}

				// Upload layout configuration
				copyLayoutsToServer(profileFolder);

				// Add 'mergeProfileFileName' to 'RunningProfile' on server. The specific handling of 
				// '.profile_ricfg' is needed to upload the files to a temporary place on servers disk.
				string[] mergeProfiles = mergeProfileFileNames.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				// "a.ricfg;;b.ricfg" yields two names, and missing files are skipped. Replace
				// changes every ".ricfg" in the relative path, so "x.ricfg" is uploaded as
				// "x.profile_ricfg".
				foreach (string mergeProfile in mergeProfiles)
				{
					string localUserProfile = profileFolder + Path.DirectorySeparatorChar + mergeProfile;
					if (File.Exists(localUserProfile))
					{
						string relativeUserProfile = FolderManager.get().makePathRelative(localUserProfile);
						relativeUserProfile = relativeUserProfile.Replace(".ricfg", ".profile_ricfg");
						NetClientManager.sGet().uploadFileAndWait(localUserProfile, relativeUserProfile);
					}
				}
			}
		}

		public void copyLayoutsToServer(string localDir) {
			// Only *.monlt files at the top level are uploaded; subfolders are not searched.
			foreach (string file in Directory.GetFiles(localDir, "*.monlt")) {
				string destPath = FolderManager.get().makePathRelative(file);
				// Upload this layout file
				NetClientManager.sGet().uploadFileAndWait(file, destPath);
			}
		}

		/// <summary>
		/// Pause live session (prevent update from overlays)
		/// </summary>
		/// <param name="patientId"></param>
		/// <returns></returns>
		public bool startPatient(String patientId, String useractionFileName, String mergeProfileFileNames) {
			if (null == mPauseSimulationDoc) {
				throw new Exception("Must be connected to start a patient!");
			}
			mPauseSimulationDoc.TriggerEvent(null, null);

			// Merge profiles are uploaded before the patient starts, so the server can add them to
			// the running profile.
			copyProfileToServer(mergeProfileFileNames);
			copyUseractionFileToServer(useractionFileName);
			NetClientManager.sGet().startPatient(patientId, ProfileManager.get().RunningProfile, MasterManager.getOwnMasterId());
			mIsStartingNewSession = true;
			
			return true;
		}

		public void restartPatient() {
			NetClientManager.sGet().restartPatient(MasterManager.getOwnMasterId());
		}

		private void copyUseractionFileToServer(string name) {
			string source = FolderManager.get().getUserPatientsDirectory();
			string file = "";

			// The file is uploaded only if it exists in the user patients directory. For an empty
			// name the combined path is the directory itself, which File.Exists reports as false,
			// so nothing is sent.
			if (File.Exists(source + Path.DirectorySeparatorChar + name))
			{
				file = name;
			}

			if (file != "")
			{
				string file2Copy = source + Path.DirectorySeparatorChar + file;
				string relativePath = FolderManager.get().makePathRelative(file2Copy);
				NetClientManager.sGet().uploadFileAndWait(file2Copy, relativePath);
			}
		}
		/// <summary>
		/// Pause live session (prevent update from overlays)
		/// </summary>
		public bool restartDebrief(string debriefFile, int restartTime) {
			if (null == mPauseSimulationDoc) {
				throw new Exception("Must be connected to start a scenario!");
			}

			mPauseSimulationDoc.TriggerEvent(null, null);

			// The debrief is placed in the server-relative restarted folder under its own file
			// name, and that same name goes to restartDebrief along with restartTime.
			String path = Path.Combine(FolderManager.get().getServerRelativeRestartedFolder(), Path.GetFileName(debriefFile));

			NetClientManager.sGet().uploadFileAndWait(debriefFile, path);
			copyProfileToServer("");

			string scenario = Path.GetFileName(debriefFile);
			
			NetClientManager.sGet().restartDebrief(scenario, UserManager.get().localUserId, ProfileManager.get().RunningProfile, MasterManager.getOwnMasterId(), restartTime);
			mIsStartingNewSession = true;
			
			return true;
		}

		/// <summary>
		/// Returns 0 until ConnectionObtained has created the mirrored seconds parameter.
		/// </summary>
		public int getSimulationTime() {
			if (null != secondsVariable) {
				return secondsVariable.paramValue;
			}
			return 0;
		}

		/// <summary>
		/// Store the current simulation time in sessionSavedTime.
		/// </summary>
		public void savingSession() {
			// A snapshot of the mirrored seconds; simulationIdChanged resets it to 0.
			sessionSavedTime = getSimulationTime();
		}

		public int getLastStartedSimulationID() {
			return mLastSimulationId;
		}

		public int getCurrentSimulationID() {
			return NetClientManager.sGet().getSimulationID();
		}
	}
}
