using System;
using System.Diagnostics;
using System.IO;

namespace NetDataLib {
	/// <summary>
	/// Reports traces and exceptions of the client: each report goes to Trace and is appended to
	/// ClientWarnings.log in the temp folder.
	/// </summary>
	public class ClientWarningManager {
		private static ClientWarningManager instance;
		private static readonly object instanceLock = new object();

		private readonly string logFile = Path.Combine(Path.GetTempPath(), "ClientWarnings.log");

		private ClientWarningManager() {
		}

		public static ClientWarningManager get() {
			lock (instanceLock) {
				if (instance == null) {
					instance = new ClientWarningManager();
				}
				return instance;
			}
		}

		public void reportTrace(string message) {
			report("Trace", message);
		}

		public void reportException(Exception e) {
			report("Exception", e.ToString());
		}

		public void reportException(Exception e, string message) {
			report("Exception", message + Environment.NewLine + e);
		}

		private void report(string kind, string text) {
			string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + kind + ": " + text;
			Trace.WriteLine(line);
			lock (this) {
				File.AppendAllText(logFile, line + Environment.NewLine);
			}
		}
	}
}
