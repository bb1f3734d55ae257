// Stand-in for the simulator server (it commands the manikin and is not in the code base): it
// holds named parameter lists, calls back every subscriber on a change, stores uploaded files and
// records what is started. No physiology.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Threading;
using NetRpcLib;
using NetRpcLib.Wcf.Server;

namespace SimulationServer
{
	[SaveRestoreAble]
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class SimulationService : INetRpcService
	{
		private const string SessionList = "UT";

		private readonly Dictionary<string, string> values = new Dictionary<string, string>();
		// Subscribers of each parameter by the session id of their connection.
		private readonly Dictionary<string, Dictionary<string, INetRpcCallback>> subscribers = new Dictionary<string, Dictionary<string, INetRpcCallback>>();
		private readonly string uploadFolder;
		private readonly Timer clock;
		private bool running;

		/// <summary>What was started last, e.g. "startScenario a.scn user1 default.ricfg host 12".</summary>
		public string started = "";

		public SimulationService(string uploadFolder)
		{
			this.uploadFolder = Path.GetFullPath(uploadFolder);
			clock = new Timer(tick, null, 1000, 1000);
		}

		private static string key(string listName, string paramName)
		{
			return listName + "\n" + paramName;
		}

		private static string caller()
		{
			return OperationContext.Current.SessionId;
		}

		public string subscribe(string listName, string paramName)
		{
			INetRpcCallback callback = OperationContext.Current.GetCallbackChannel<INetRpcCallback>();
			lock (this) {
				Dictionary<string, INetRpcCallback> list;
				if (!subscribers.TryGetValue(key(listName, paramName), out list)) {
					list = new Dictionary<string, INetRpcCallback>();
					subscribers.Add(key(listName, paramName), list);
				}
				list[caller()] = callback;
			}
			return getParameter(listName, paramName);
		}

		/// <summary>The work is done by SaveRestoreExtension, which replays the client's saved subscribe requests.</summary>
		public void restoreCallbacks()
		{
		}

		public string getParameter(string listName, string paramName)
		{
			lock (this) {
				string value;
				return values.TryGetValue(key(listName, paramName), out value) ? value : "";
			}
		}

		public void setParameter(string listName, string paramName, string value)
		{
			set(listName, paramName, value, caller());
		}

		public void triggerEvent(string listName, string paramName)
		{
			if (listName == SessionList && paramName == "Pause Simulation") {
				running = false;
			}
			callBack(listName, paramName, caller(), c => c.eventTriggered(listName, paramName));
		}

		/// <summary>Sets a value and calls back every subscriber but the one it came from.</summary>
		private void set(string listName, string paramName, string value, string from)
		{
			lock (this) {
				values[key(listName, paramName)] = value;
			}
			callBack(listName, paramName, from, c => c.parameterChanged(listName, paramName, value));
		}

		private void callBack(string listName, string paramName, string from, Action<INetRpcCallback> call)
		{
			Dictionary<string, INetRpcCallback> list;
			lock (this) {
				if (!subscribers.TryGetValue(key(listName, paramName), out list)) {
					return;
				}
				list = new Dictionary<string, INetRpcCallback>(list);
			}
			foreach (KeyValuePair<string, INetRpcCallback> subscriber in list) {
				if (subscriber.Key == from) {
					continue;
				}
				try {
					call(subscriber.Value);
				}
				catch (Exception) {
					// The client has gone; it gets its callbacks back through restoreCallbacks.
					lock (this) {
						subscribers[key(listName, paramName)].Remove(subscriber.Key);
					}
				}
			}
		}

		public bool uploadFile(string serverRelativePath, byte[] content)
		{
			string path = Path.GetFullPath(Path.Combine(uploadFolder, serverRelativePath.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar)));
			if (!path.StartsWith(uploadFolder + Path.DirectorySeparatorChar)) {
				return false;
			}
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, content);
			Console.WriteLine("Stored " + path);
			return true;
		}

		public void startScenario(string scenarioFile, string userId, string profile, string masterId)
		{
			start("startScenario " + scenarioFile + " " + userId + " " + profile, masterId, 0);
		}

		public void restartScenario(string userId, string masterId)
		{
			start("restartScenario " + userId, masterId, 0);
		}

		public void startPatient(string patientId, string profile, string masterId)
		{
			start("startPatient " + patientId + " " + profile, masterId, 0);
		}

		public void restartPatient(string masterId)
		{
			start("restartPatient", masterId, 0);
		}

		public void restartDebrief(string scenario, string userId, string profile, string masterId, int restartTime)
		{
			start("restartDebrief " + scenario + " " + userId + " " + profile, masterId, restartTime);
		}

		/// <summary>A new simulation: a new simulationID, its master, and seconds counting from startTime.</summary>
		private void start(string what, string masterId, int startTime)
		{
			int simulationId;
			int.TryParse(getParameter(SessionList, "simulationID"), out simulationId);
			simulationId++;
			started = what + " " + masterId + " " + simulationId;
			Console.WriteLine("Started: " + started);
			set(SessionList, "seconds", startTime.ToString(CultureInfo.InvariantCulture), null);
			set(SessionList, "SAPS_masterId", masterId, null);
			set(SessionList, "simulationID", simulationId.ToString(CultureInfo.InvariantCulture), null);
			running = true;
		}

		private void tick(object state)
		{
			if (running) {
				int seconds;
				int.TryParse(getParameter(SessionList, "seconds"), out seconds);
				set(SessionList, "seconds", (seconds + 1).ToString(CultureInfo.InvariantCulture), null);
			}
		}

		public void ping()
		{
		}
	}
}
