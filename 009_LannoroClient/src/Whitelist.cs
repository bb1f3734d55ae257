/*
 * Keeps the list of scenarios licensed to this device, together with the device id and a server
 * timestamp, and stores it as Crypt-encrypted XML. Load and LoadFromStream replace the in-memory
 * list and map every failure to Return exception types. FindFilesOnDisk and LoadScenarioHeaderInfo
 * update each Scenario, so the list queries can split scenarios into present, missing and
 * outdated. A separate hidden file holds a copy of the timestamp, and the two validation methods
 * check the whitelist against that file, the configured device id and the local clock.
 */
namespace Lannoro.Client {
	using System;
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Lannoro;

	/*
	 * Whitelist
	 * @synchronized
	 * 
	 * Class keeping track of the whitelist. A whitelist
	 * keeps track of which scenarios can be used on this machine
	 */
	internal sealed class Whitelist {
		/// <summary>
		/// Server time of the whitelist; it is stored as Unix time and checked against the clock
		/// and the hidden file.
		/// </summary>
		public DateTime timestamp;
		public string deviceId;
		public List<Scenario> scenarios;

		/*
		 * Constructor for creating an empty whitelist
		 */
		public Whitelist() {
			scenarios = new List<Scenario>();
		}

		/*
		 * Create an acknowledgement containing the list of scenarios in the current whitelist
		 */
		public void MakeAcknowledgement(ref FileDownloaderQueue.DownloadTaskQueue t) {
			// Fills the queue entry in place as an encrypted XML PUT that lists the device id and
			// each scenario's license id.
			t.task.url = Config.AckUrl;
			t.taskName = "Acknowledgement";
			t.task.httpMethod = "PUT";
			t.task.sendContentType = "text/xml";
			t.task.sendStream = new System.IO.MemoryStream();
			using (Crypt crypt = new Crypt(t.task.sendStream, Crypt.Direction.Encrypt)) {
				using (XmlWriter writer = XmlWriter.Create(crypt, Lannoro.Util.DefaultXmlWriterSettings)) {
					writer.WriteStartElement("acknowledgement");
					writer.WriteAttributeString("version", "1");
					writer.WriteStartElement("device");
					writer.WriteAttributeString("id", this.deviceId);
					writer.WriteEndElement();
					foreach (Scenario s in scenarios) {
						writer.WriteStartElement("scenario");
						writer.WriteAttributeString("license_id", s.licenseId);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
				crypt.FlushFinal();
			}
		}

		public void Save() {
			Save(Config.WhitelistFilename());
		}
		
		public void Save(string file) {
			try {
				using (System.IO.Stream stream = File.Create(file)) {
					using (Crypt crypt = new Crypt(stream, Crypt.Direction.Encrypt)) {
						using (XmlWriter writer = XmlWriter.Create(crypt, Lannoro.Util.DefaultXmlWriterSettings)) {
							writer.WriteStartElement("whitelist");
							writer.WriteAttributeString("timestamp", Lannoro.Util.DateTimeToUnixTime(this.timestamp).ToString());
							writer.WriteStartElement("device");
							writer.WriteAttributeString("id", this.deviceId);
							writer.WriteEndElement();
							writer.WriteStartElement("scenarios");
							foreach (Scenario s in scenarios) {
								s.SaveDataToWhitelist(writer);
							}
							writer.WriteEndElement();
							writer.WriteEndElement();
						}
						crypt.FlushFinal();
					}
				}
			} catch {
				// Any failure while creating or writing the file, whatever its cause, surfaces as
				// AccessDenied.
				throw new Return.AccessDenied();
			}
		}

		public void Load() {
			Load(Config.WhitelistFilename());
		}
		
		public void Load(string filename) {
			try {
				using (FileStream file = System.IO.File.OpenRead(filename)) {
					this.LoadFromStream(file);
				}
			} catch (Return.CorruptedData) {
				throw;
			} catch (Exception e) {
				Log.WriteLine("Could not open whitelist file: " + e.Message);
				throw new Return.FileNotFound();
			}
		}

		public void LoadFromStream(Stream stream) {
			try {
				using (Crypt crypt = new Crypt(stream, Crypt.Direction.Decrypt)) {
					using (XmlTextReader reader = new XmlTextReader(crypt)) {
						reader.XmlResolver = null;

						// The list is cleared before parsing, so a load replaces rather than
						// appends; if parsing fails partway, the scenarios read so far remain.
						this.scenarios.Clear();

						bool timestampFound = false;
						bool deviceIdFound = false;
						while (reader.Read()) {
							if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "whitelist") {
								string t = reader.GetAttribute("timestamp");
								if (t == null || t == "") {
									throw new Return.CorruptedData();
								}
								// A timestamp that is not a valid 64-bit integer throws here, and
								// the catch below turns it into CorruptedData.
								this.timestamp = Lannoro.Util.UnixTimeToDateTime(Convert.ToInt64(t));
								timestampFound = true;
							} else if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "device") {
								string d = reader.GetAttribute("id");
								if (d == null || d == "") {
									throw new Return.CorruptedData();
								}
								this.deviceId = d;
								deviceIdFound = true;
							} else if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "scenario") {
								Scenario s = new Scenario();
								s.LoadDataFromWhitelist(reader);
								this.scenarios.Add(s);
							}
						}
						if (!timestampFound) {
							throw new Return.CorruptedData();
						}
						if (!deviceIdFound) {
							throw new Return.CorruptedData();
						}
					}
					// Checked after the reader is disposed; a false FlushFinal marks the file as
					// corrupted even if its XML parsed.
					if (!crypt.FlushFinal()) {
						throw new Return.CorruptedData();
					}
				}
			} catch {
				Log.WriteLine("Could not parse whitelist");
				throw new Return.CorruptedData();
			}
		}

		public void FindFilesOnDisk() {
			string scenarioFolder = Config.LannoroScenarioFolder();
			string materialFolder = Config.LannoroMaterialFolder();
			
			foreach (Scenario s in scenarios) {
				s.FindFilesOnDisk(scenarioFolder, materialFolder);
			}
		}

		public void LoadScenarioHeaderInfo() {
			foreach (Scenario s in scenarios) {
				s.LoadRevisionFromHeader();
			}
		}

		public List<ScenarioInfo> GetListOfScenariosFoundOnDisk() {
			List<ScenarioInfo> list = new List<ScenarioInfo>();
			foreach (Scenario s in scenarios) {
				// A scenario counts as present when its scenario file was found and its material
				// file was either not required (empty materialFilename) or found. Patient cases
				// are listed separately below and need only the scenario file.
				if (!s.isPatientCase && s.scenarioFilenameOnDisk != "" && (s.materialFilename == "" || s.materialFilenameOnDisk != "")) {
					list.Add(s.GetScenarioInfo());
				}
			}
			return list;
		}

		public List<PatientCaseInfo> GetListOfPatientCasesFoundOnDisk()
		{
			List<PatientCaseInfo> list = new List<PatientCaseInfo>();
			foreach (Scenario s in scenarios)
			{
				if (s.isPatientCase && s.scenarioFilenameOnDisk != "")
				{
					list.Add(s.GetPatientCaseInfo());
				}
			}
			return list;
		}

		public List<Scenario> GetListOfScenariosMissingOnDisk() {
			List<Scenario> list = new List<Scenario>();
			foreach (Scenario s in scenarios) {
				// Patient cases are included here as well, unlike in the found-on-disk lists.
				if (s.scenarioFilenameOnDisk == "" || (s.materialFilename != "" && s.materialFilenameOnDisk == "")) {
					list.Add(s);
				}
			}
			return list;
		}

		public bool AreThereMissingOrOldScenarios() {
			bool missing = false;
			foreach (Scenario s in scenarios) {
				// Also true when the listed revision is newer than revisionInHeader; the loop
				// scans every scenario without stopping early.
				if (s.scenarioFilenameOnDisk == "" || (s.materialFilename != "" && s.materialFilenameOnDisk == "") || s.revision > s.revisionInHeader) {
					missing = true;
				} 
			}
			return missing;
		}

		public List<Scenario> FindScenariosToUpdate() {
			List<Scenario> list = new List<Scenario>();
			foreach (Scenario s in scenarios) {
				if (s.scenarioFilenameOnDisk != "" && (s.materialFilename == "" || s.materialFilenameOnDisk != "")) {
					// Only scenarios present on disk qualify, so missing ones are not reported as
					// updates.
					if (s.revision > s.revisionInHeader) {
						list.Add(s);
					}
				}
			}
			return list;
		}

		public Scenario GetScenario(string guid) {
			foreach (Scenario s in scenarios) {
				if (s.guid == guid) {
					return s;
				}
			}
			// An unknown guid is reported as NoLicense; if guids repeat, the first match wins.
			throw new Return.NoLicense();
		}

		public void CheckThatLocalClockFitsTimeStamp() {
			// The gap may go either way: with a timestamp of 10:00, a clock reading of 11:30 or of
			// 8:30 throws.
			if (Math.Abs((Util.GetTimestamp() - this.timestamp).TotalHours) > 1) {
				throw new Return.ClockError();
			}
		}

		public void SaveHiddenData() {
			try {
				using (System.IO.Stream stream = File.Create(Config.LannoroHiddenFile())) {
					using (Crypt crypt = new Crypt(stream, Crypt.Direction.Encrypt)) {
						using (XmlWriter writer = XmlWriter.Create(crypt, Lannoro.Util.DefaultXmlWriterSettings)) {
							writer.WriteStartElement("lannoro_client_hidden_data");
							writer.WriteAttributeString("timestamp", Lannoro.Util.DateTimeToUnixTime(this.timestamp).ToString());
							writer.WriteEndElement();
						}
						crypt.FlushFinal();
					}
				}
			} catch {
				throw new Return.AccessDenied();
			}
		}

		private void LoadHiddenData(out DateTime ts) {
			// Starts at zero ticks so ts is assigned even when the read fails; any failure,
			// including a missing file, ends as ValidationError.
			ts = new DateTime(0);
			try {
				using (System.IO.Stream stream = File.OpenRead(Config.LannoroHiddenFile())) {
					using (Crypt crypt = new Crypt(stream, Crypt.Direction.Decrypt)) {
						XmlTextReader reader = new XmlTextReader(crypt);
						reader.XmlResolver = null;

						bool timestampFound = false;
						while (reader.Read()) {
							if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "lannoro_client_hidden_data") {
								string t = reader.GetAttribute("timestamp");
								if (t == null || t == "") {
									throw new Return.ValidationError();
								}
								ts = Lannoro.Util.UnixTimeToDateTime(Convert.ToInt64(t));
								timestampFound = true;
							}
						}
						if (!timestampFound) {
							throw new Return.ValidationError();
						}

						if (!crypt.FlushFinal()) {
							throw new Return.ValidationError();
						}
					}
				}
			} catch {
				Log.WriteLine("Could not validate whitelist.");
				throw new Return.ValidationError();			
			}
		}

		public void ValidateNewWhitelist() {
			DateTime hiddenBlobTimestamp = new DateTime(0);
			DateTime currentTimestamp = Util.GetTimestamp();
			
			bool hiddenDataFileFound = true;

			try {
				this.LoadHiddenData(out hiddenBlobTimestamp);
			} catch {
				hiddenDataFileFound = false;
			}

			// Check if this whitelist belongs to this device
			if (this.deviceId != Config.DeviceId()) {
				throw new Return.ValidationError();
			}

			//Validate that the whitelists timestamp is not older than the timestamp in the hidden data file
			if (hiddenDataFileFound && this.timestamp < hiddenBlobTimestamp) {
				throw new Return.ValidationError();
			}
		
			// Check that this new whitelists timestamp is not older than today-24h (unless the local time is off)
			TimeSpan TS = currentTimestamp - this.timestamp;
			if (TS.TotalHours > 24) {
				throw new Return.ExpiredError();
			}
				
			// Check if the timestamp on the new file is in the future
			if ((currentTimestamp - this.timestamp).TotalHours < -1) {
				throw new Return.ClockError();
			}
		}

		public void ValidateExistingWhitelist() {
			DateTime hiddenBlobTimestamp;
			DateTime currentTimestamp = Util.GetTimestamp();

			// Unlike in ValidateNewWhitelist, the hidden file is required here, and its absence
			// throws ValidationError.
			this.LoadHiddenData(out hiddenBlobTimestamp);

			// Check if this whitelist file belongs to this device
			if (this.deviceId != Config.DeviceId()) {
				throw new Return.ValidationError();
			}

			// Check that the timestamps are identical
			if (this.timestamp != hiddenBlobTimestamp) {
				throw new Return.ValidationError();
			}

			// Check that the whitelist is not from the future
			if ((currentTimestamp - this.timestamp).TotalHours < -1) {
				throw new Return.ClockError();
			}
		}
	
	}
}
