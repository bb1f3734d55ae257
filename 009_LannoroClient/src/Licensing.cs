/*
 * Builds a hardware fingerprint of the machine, stores it encrypted in two XML files under the
 * common application data folder, and checks later fingerprints against them. Each public entry
 * point first rebuilds both paths from the product name and loads each file into a Hardware
 * object, then works on the pair. retriveId compares the second file with freshly read hardware
 * and the first file with the second, and in repair mode rewrites one or both files. Results and
 * messages go back through the shared error and info fields, which retriveId clears on every call.
 * Hardware holds one sorted string array per hardware type and scores differences with a weighted
 * distance.
 */
namespace Lannoro.Client { 
	using System;
	using System.Xml;
	using System.IO;
	using System.Text;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using Lannoro;

	internal sealed class Licensing {

		/// <summary>
		/// Accumulated error messages from the last operation; retriveId resets it to null, and a
		/// value that Error.ok rejects makes it return null.
		/// </summary>
		public Error error;
		/// <summary>
		/// Accumulated warnings, filled by file reads, by minor hardware changes and, in repair
		/// mode, by the reasons a repair ran.
		/// </summary>
		public Error info;

		string product;

		/// <summary>
		/// Keys handed in by createExternalLicensingHardwareId; CreateExternalLicensingHardwareIds
		/// appends the ones not already present after the hash-derived key.
		/// </summary>
		List<string> UpgradableExternalLicensingHardwareIds = new List<string>();
		public Licensing(string product) { 
			this.product = product;
		}
		/*
		 * This method will call retriveId with repair = false
		 * returning null if retriveId fails
		 */
		public Guid? getHardwareId() {
			return retriveId(false);
		}
		/*
		 * This method will call retriveId with repair = true
		 * returning false if retriveId fails
		 */
		public bool repairHardwareId() {
			// Succeeds whenever retriveId returns an id, which in repair mode includes the case
			// where files were rewritten without write errors.
			return retriveId(true) != null;
		}

		/*
		 * Creates a ExternalLicensingHardwareId to one of or both the license files
		 * @param list keys existing keys return from the server
		 */
		public void createExternalLicensingHardwareId(List<string> keys) {
			// Stored before anything else, so it is in place when
			// CreateExternalLicensingHardwareIds reads it further down.
			UpgradableExternalLicensingHardwareIds = keys;

			string wellKnownStore = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			string[] fileNames = new string[2];
			Error[] errors = new Error[2];
			Hardware[] hardware = new Hardware[2];

			for (int i = 0; i != 2; i++) {
				string p = (i == 0) ? product : reverseString(product);
				// Slot 0 and slot 1 use different folder names, different extensions, and for slot
				// 1 the reversed product name; for product "Abc" the slot 1 path ends in
				// \cbA\cbA.dis. The same path logic appears in three methods and must stay
				// identical in each.
				fileNames[i] = Path.Combine(wellKnownStore, Path.Combine(Path.Combine((i == 0) ? "Zalrevel Medical" : "Install Tech", p), p)) + ((i == 0) ? ".sid" : ".dis");
				hardware[i] = new Hardware();
				errors[i] = hardware[i].initFromXml(fileNames[i], ref info);
			}
			// Proceeds only when both files read without error; otherwise nothing is written, and
			// the read errors are not added to error.
			if (Error.ok(errors[0]) && Error.ok(errors[1])) {

				Hardware h = hardware[0];
				// Only a file 0 with no external ids yet is changed. File 0's content, including
				// its id and profiles, is then written to both paths, so file 1 becomes a copy of
				// file 0.
				if (h.externalLicensingHardwareId == null || h.externalLicensingHardwareId.Count == 0) {
					CreateExternalLicensingHardwareIds(ref h);

					Error.append(ref info, "Trying to recreate both files, with new id: " + h.id.ToString());
					Error.append(ref error, h.writeToXml(fileNames[0]));
					Error.append(ref error, h.writeToXml(fileNames[1]));
				}
			}
		}

		/// <summary>
		/// Returns file 0's external ids only when both files read cleanly, otherwise an empty
		/// list. If both read but file 0 had no externalLicensingHardwareId element, the field of
		/// the fresh Hardware is still null, so null is returned.
		/// </summary>
		public List<string> getExternalLicensingHardwareId() {
			string wellKnownStore = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			string[] fileNames = new string[2];
			Error[] errors = new Error[2];
			Hardware[] hardware = new Hardware[2];

			for (int i = 0; i != 2; i++) {
				string p = (i == 0) ? product : reverseString(product);
				fileNames[i] = Path.Combine(wellKnownStore, Path.Combine(Path.Combine((i == 0) ? "Zalrevel Medical" : "Install Tech", p), p)) + ((i == 0) ? ".sid" : ".dis");
				hardware[i] = new Hardware();
				errors[i] = hardware[i].initFromXml(fileNames[i], ref info);
			}
			if (Error.ok(errors[0]) && Error.ok(errors[1])) {

				Hardware h = hardware[0];
				return h.externalLicensingHardwareId;
			}
			return new List<string>();
		}


		private void CreateExternalLicensingHardwareIds(ref Hardware hw)
		{
			if (hw.externalLicensingHardwareId == null || hw.externalLicensingHardwareId.Count == 0)
			{
				hw.externalLicensingHardwareId = new List<string>();
				// The first key is the first four hex characters of the MD5 of the current
				// hardware id's text. getHardwareId runs retriveId without repair, which clears
				// and refills error and info, so messages gathered before this call are replaced.
				hw.externalLicensingHardwareId.Add(CalculateMD5Hash(getHardwareId().ToString()).Substring(0, 4));
				// Server keys follow in their given order, and any key equal to one already in the
				// list is skipped, so duplicates in keys collapse.
				foreach (var key in UpgradableExternalLicensingHardwareIds)
				{
					if (!hw.externalLicensingHardwareId.Contains(key))
					{
						hw.externalLicensingHardwareId.Add(key);
					}
				}
			}
		}

		/// <summary>
		/// Returns 32 uppercase hex characters, two per byte of the 16-byte digest (X2 format). The
		/// input is encoded as ASCII, so characters outside ASCII are replaced before hashing.
		/// </summary>
		public static string CalculateMD5Hash(string input) {
			// step 1, calculate MD5 hash from input
			MD5 md5 = System.Security.Cryptography.MD5.Create();
			byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
			byte[] hash = md5.ComputeHash(inputBytes);

			// step 2, convert byte array to hex string
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < hash.Length; i++) {
				sb.Append(hash[i].ToString("X2"));
			}

			return sb.ToString();
		}
		
		/*
		 * This method will read both license files and return the HardwareId
		 * if the files can be matched with the current hardware.
		 * 
		 * Errors are stored in the global variable error, and
		 * warnings are stored in the global variable info.
		 */
		private Guid? retriveId(bool repair) {
			// Reset output strings
			error = null;
			// Clearing both fields first means each call reports only its own messages.
			info = null;

			string wellKnownStore = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			string[] fileNames = new string[2];
			Error[] errors = new Error[2];
			Hardware[] hardware = new Hardware[2];

			for (int i = 0; i != 2; i++) {
				string p = (i == 0) ? product : reverseString(product);
				fileNames[i] = Path.Combine(wellKnownStore, Path.Combine(Path.Combine((i == 0) ? "Zalrevel Medical" : "Install Tech", p), p)) + ((i == 0) ? ".sid" : ".dis");
				hardware[i] = new Hardware();
				errors[i] = hardware[i].initFromXml(fileNames[i], ref info);
			}

			Hardware current = new Hardware();
			// The live fingerprint takes its id from the backup file (slot 1) so that dist below
			// can match ids. If the backup could not be read, the id is whatever initFromXml reset
			// it to.
			Error curErr = current.initFromHardware(hardware[1].id, product);
			if (Error.ok(curErr)) {
				bool fix1 = false;
				bool fix2 = false;
				Error repairError = null;

				if (Error.ok(errors[1])) {
					// Calculate the distance between the hardware on the machine and the hardware in the backup file
					Error dErr = null;
					int dist = hardware[1].dist(current, ref dErr);
					// A total weighted distance from 0 to 6 keeps the license. Example: a partly
					// changed MAC list (2), a changed video card (2) and a partly changed
					// motherboard (2) add up to 6 and pass. A changed system drive alone gives 7
					// and fails, as does any id or product mismatch (1000).
					if (dist < 7) {
						if (dist > 0) {
							Error.append(ref info, "Minor Hardware change. Hardware distance=" + dist);
							Error.append(ref info, dErr);
						}

						// Check if the hardware in file1 is the same as the volatile check (they should be
						// since there is no way to write file2 without access to file 1, but it is remotely
						// possible if lannoro is re-installed.
						if (Error.ok(errors[0])) {
							Error sameErr = null;
							// The returned distance is ignored; only whether dist appended
							// anything matters, which happens on any partial or full profile
							// change or on an id or product mismatch.
							hardware[0].dist(hardware[1], ref sameErr);
							if (sameErr != null) {
								Error.append(ref repairError, "Files does not contain the same hardware");
								fix1 = true;
							}
						} else {
							// File1 is missing or invalid -> Update it
							Error.append(ref repairError, "Failed reading " + fileNames[0]);
							Error.append(ref repairError, errors[0]);
							fix1 = true;
						}
					} else {
						// The hardware has changed enough to invalidate the license
						Error.append(ref repairError, "Major Hardware change. Hardware distance=" + dist);
						Error.append(ref repairError, dErr);
						fix2 = true;
					}
				} else {
					// File2 is missing or invalid
					Error.append(ref repairError, "Failed reading backup");
					Error.append(ref repairError, errors[1]);
					fix2 = true;
				}

				// Repair mode turns the reasons into info and acts on them. fix2 takes precedence
				// and writes the freshly read hardware under a new id to both files; fix1 copies
				// the backup over file 0. Without repair the reasons become errors and the call
				// returns null.
				if (repair) {
					Error.append(ref info, repairError);
					if (fix2) {
						current.id = Guid.NewGuid();
						Error.append(ref info, "Trying to recreate both files, with new id: " + current.id.ToString());
						Error.append(ref error, current.writeToXml(fileNames[0]));
						Error.append(ref error, current.writeToXml(fileNames[1]));
					} else if (fix1) {
						Error.append(ref info, "Repairing: \"" + fileNames[0] + "\" with backup");
						Error.append(ref error, hardware[1].writeToXml(fileNames[0]));
					}
				} else {
					Error.append(ref error, repairError);
				}
			} else {
				Error.append(ref error, "Faild retriving hardware info");
				Error.append(ref error, curErr);
			}

			// In repair mode, the only errors that can reach this point are write failures or a
			// failed hardware read.
			if (Error.ok(error)) {
				return current.id;
			} else {
				return null;
			}
		}

		private static string reverseString(string s) {
			// Null and empty names both map to an empty string.
			if (String.IsNullOrEmpty(s))	return string.Empty;
			char[] arr = s.ToCharArray();
			Array.Reverse(arr);

			return new string(arr);
		}

		/// <summary>
		/// One fingerprint: a product name, an id and, for each HardwareType, a sorted array of
		/// values. It is filled either from the live machine or from a file, and can be written
		/// back out.
		/// </summary>
		private sealed class Hardware {
			public Guid id;
			string product;
			public List<string> externalLicensingHardwareId;

			private struct Weight {
				public int diff;
				public int partial;
				public Weight(int diff, int partial) {
					this.diff = diff; this.partial = partial;
				}
			};
			/// <summary>
			/// Indexed by HardwareType, so the order must match that enum and the entry count must
			/// equal Count. diff is added when a profile shares no value, partial when it shares
			/// some but not all.
			/// </summary>
			private static Weight[] weights = new Weight[] {
				new Weight(1, 0), // cpu
				new Weight(1, 0), // memory
				new Weight(5, 2), // mac address
				new Weight(7, 1), // system drive
				new Weight(1, 0), // cdrom
				new Weight(2, 1), // video card
				new Weight(1, 1), // scsi
				new Weight(1, 0), // ide
				new Weight(3, 2), // motherboard
				new Weight(100, 0) // uuid
			};

			/// <summary>
			/// This one comparer sorts every profile and drives compare, whose merge walk relies on
			/// both arrays being sorted by it.
			/// </summary>
			private static StringComparer hardwareCompare = StringComparer.CurrentCultureIgnoreCase;

			private enum HardwareType {
				Cpu,
				Memory,
				MacAddress,
				SystemDrive,
				CdRom,
				VideoCard,
				Scsi,
				Ide,
				Motherboard,
				Uuid,
				/// <summary>
				/// Count is not a hardware type; it sizes profiles and bounds every loop over them.
				/// </summary>
				Count
			};
			/*
			 * Delegate for reading default hardware profiles
			 */
			private delegate string[] MakeProfileDelegate();

			/// <summary>
			/// One slot per HardwareType; after either init method every slot holds an array, which
			/// is empty when nothing was read.
			/// </summary>
			string[][] profiles = new string[(int)HardwareType.Count][];
			/*
			 * This method compares two profiles and returns one of three difference
			 * levels.
			 */
			private enum CompareType {
				Same,
				Partial,
				Different
			}
			/// <summary>
			/// Walks both sorted arrays in step like a merge and stops early once it has seen both
			/// a match and a mismatch. Example: {A,B} against {A,C} matches A, then B&lt;C marks a
			/// difference, and the result is Partial. Two empty arrays give Same. Empty against
			/// non-empty gives Different, because the length check sets diff and no match is found.
			/// {A,B} against {A,B,C} gives Partial.
			/// </summary>
			private static CompareType compare(string[] v1, string[] v2) {
				// Check if one of the arrays is null;
				if (v1 == null || v2 == null) {
					if (v1 == null && v2 == null) {
						return CompareType.Same;
					} else {
						return CompareType.Different;
					}
				}

				bool diff = (v1.Length != v2.Length);
				bool same = false;
				int i1 = 0, i2 = 0;
				while (i1 != v1.Length && i2 != v2.Length && !(diff && same)) {
					int cmp = hardwareCompare.Compare(v1[i1], v2[i2]);
					if (cmp == 0) {	// They are the same
						//Same
						i1++;
						i2++;
						same = true;
					} else {
						diff = true;

						if (cmp < 0) {
							i1++;
						} else {
							i2++;
						}
					}
				}

				if (diff == false) {
					return CompareType.Same;
				}

				if (same == true) {
					return CompareType.Partial;
				}

				return CompareType.Different;
			}

			/// <summary>
			/// A failure in one reader is recorded in error and leaves only that slot null, so the
			/// remaining profiles are still read.
			/// </summary>
			private void initProfile(ref Error error, HardwareType type, MakeProfileDelegate makeProfile) {
				try {
					profiles[(int)type] = makeProfile();
				} catch (System.Exception e) {
					Error.append(ref error, "Failed reading default hardware profile for: " + type);
					Error.append(ref error, e);
				}
			}

			public Error initFromHardware(Guid id, string product) {
				Error e = null;
				this.id = id;
				this.product = product;
				initProfile(ref e, HardwareType.Cpu, delegate () { return new string[] { HardwareValues.getCpuId() }; });
				initProfile(ref e, HardwareType.Memory, delegate () { return new string[] { HardwareValues.getMemory() }; });
				initProfile(ref e, HardwareType.MacAddress, delegate () { return HardwareValues.getMacAddress(); });
				initProfile(ref e, HardwareType.SystemDrive, delegate () { return new string[] { HardwareValues.getSystemDrive() }; });
				initProfile(ref e, HardwareType.VideoCard, delegate () { return HardwareValues.getHardwareId("{4D36E968-E325-11CE-BFC1-08002BE10318}", "03"); });
				initProfile(ref e, HardwareType.CdRom, delegate () { return HardwareValues.getHardwareId("{4D36E965-E325-11CE-BFC1-08002BE10318}", null); });
				initProfile(ref e, HardwareType.Scsi, delegate () { return HardwareValues.getHardwareId("{4D36E97B-E325-11CE-BFC1-08002BE10318}", "01", "00", "01", "04"); });
				initProfile(ref e, HardwareType.Ide, delegate () { return HardwareValues.getHardwareId("{4D36E96A-E325-11CE-BFC1-08002BE10318}", "01", "01"); });
				initProfile(ref e, HardwareType.Motherboard, delegate () { return HardwareValues.getMotherboardIds(); });
				initProfile(ref e, HardwareType.Uuid, delegate () { return new string[] { HardwareValues.getUuid() }; });

				// Null slots become empty arrays, so compare and writeToXml never see null, and
				// the rest are sorted for compare's merge walk. The returned error lists every
				// profile that failed.
				for (int i = 0; i != (int)HardwareType.Count; i++) {
					if (profiles[i] == null) {
						profiles[i] = new string[0];
					} else {
						Array.Sort(profiles[i], hardwareCompare);
					}
				}
				return e;
			}
			public Error initFromXml(string fileName, ref Error warning) {
				Error e = null;

				// Resets product, id and profiles so nothing from an earlier load survives a
				// failed or partial read.
				product = null;
				id = new Guid();
				profiles = new string[(int)HardwareType.Count][];
				try {
					using (System.IO.FileStream file = System.IO.File.OpenRead(fileName)) {
						using (Crypt crypt = new Crypt(file, Crypt.Direction.Decrypt)) {
							using (XmlTextReader reader = new XmlTextReader(crypt))	{
								// With XmlResolver set to null, the reader does not resolve
								// external resources named in the decrypted XML.
								reader.XmlResolver = null;
								while (reader.Read()) {
									if (reader.NodeType == XmlNodeType.Element) {
										if (reader.Name == "license") {
											product = reader.GetAttribute("product");
											// A missing or malformed id attribute throws here, and
											// the outer catch reports it as a read failure.
											id = new Guid(reader.GetAttribute("id"));
										} else if (reader.Name == "profile") {
											string type = reader.GetAttribute("type");
											try {
												// Enum.Parse throws an ArgumentException for a name
												// that is not a HardwareType. That is recorded only
												// as a warning, and the slot is filled with an empty
												// array below.
												HardwareType hwt = (HardwareType)Enum.Parse(typeof(HardwareType), type);
												List<string> profile = new List<string>();

												XmlReader profileReader = reader.ReadSubtree();
												while (profileReader.Read()) {
													if (reader.NodeType == XmlNodeType.Element && reader.Name == "value") {
														profile.Add(reader.ReadElementString());
													}
												}
												profiles[(int)hwt] = profile.ToArray();
												Array.Sort(profiles[(int)hwt], hardwareCompare);
											} catch (ArgumentException eae) {
												Error.append(ref warning, "Unknown hardware type: \"" + type + "\"");
												Error.append(ref warning, eae);
											}
										} else if (reader.Name == "externalLicensingHardwareId")
										{
											this.externalLicensingHardwareId = new List<string>();
											try
											{
												XmlReader profileReader = reader.ReadSubtree();
												while (profileReader.Read())
												{
													if (reader.NodeType == XmlNodeType.Element && reader.Name == "value")
													{
														this.externalLicensingHardwareId.Add(reader.ReadElementString());
													}
												}
											}
											catch (Exception eae)
											{
												Error.append(ref warning, eae);
											}
										}
									}
								}
							}
							// A false result from FlushFinal is reported as a checksum failure and
							// makes the read an error even if the XML parsed.
							if (!crypt.FlushFinal()) {
								Error.append(ref e, "Checksum failed reading from: \"" + fileName + "\"");
							}
						}
					}
					// A missing product is an error, while a missing profile type only adds a
					// warning and gets an empty array.
					if (product == null) {
						Error.append(ref e, "Can not find product attribute");
					}
					for (int i = 0; i != (int)HardwareType.Count; i++) {
						if (profiles[i] == null) {
							profiles[i] = new string[0];
							Error.append(ref warning, "Can not read values for Hardware type: \"" + ((HardwareType)i) + "\"");
						}
					}
				} catch (System.Exception x) {
					Error.append(ref e, "Failed reading from: \"" + fileName + "\"");
					Error.append(ref e, x);
				}
				return e;
			}
			public Error writeToXml(string fileName) {
				Error e = null;
				try {
					// Creates the folder first, because each license path sits in its own
					// subfolder, which may not exist yet.
					System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
					using (System.IO.Stream file = System.IO.File.Create(fileName)) {
						using (Crypt crypt = new Crypt(file, Crypt.Direction.Encrypt)) {
							using (XmlWriter writer = XmlWriter.Create(crypt, Lannoro.Util.DefaultXmlWriterSettings)) {
								writer.WriteStartElement("license");
								writer.WriteAttributeString("product", product);
								writer.WriteAttributeString("id", id.ToString());
								writer.WriteStartElement("hardware");
								// The externalLicensingHardwareId element is written only when the
								// list exists, and it comes before the profiles. Every profile
								// type is written in enum order, even when empty.
								if (externalLicensingHardwareId != null) {
									writer.WriteStartElement("externalLicensingHardwareId");
									foreach (string value in externalLicensingHardwareId) {
										writer.WriteStartElement("value");
										writer.WriteString(value);
										writer.WriteEndElement();
									}
									writer.WriteEndElement();
								}

								for (int i = 0; i != (int)HardwareType.Count; i++) {
									writer.WriteStartElement("profile");
									writer.WriteAttributeString("type", ((HardwareType)i).ToString());
									if (profiles[i] != null) {
										foreach (string value in profiles[i]) {
											writer.WriteStartElement("value");
											writer.WriteValue(value);
											writer.WriteEndElement();
										}
									}
									writer.WriteEndElement();
								}
								writer.WriteEndElement();
								writer.WriteEndElement();
							}
							// Runs after the XmlWriter is disposed, so all the XML has reached
							// crypt before it is finished.
							crypt.FlushFinal();
						}
					}
				} catch (System.Exception x) {
					Error.append(ref e, "createLicenseFile failed:");
					Error.append(ref e, x);
				}
				return e;
			}

			/*
			 * This method returns the distance between this hardware fingerprint
			 * and another one, so that significant changes can be detected.
			 * A threshold can be set so that failing this threshold would
			 * deactive the license.
			 */

			public int dist(Hardware h2, ref Error diff) {
				// Product and id must both match before any profile is scored; either mismatch
				// returns 1000, far above retriveId's limit of 7.
				if (hardwareCompare.Compare(product, h2.product) == 0) {
					if (id == h2.id) {
						int distance = 0;
						for (int i = 0; i != (int)HardwareType.Count; i++) {
							// Each profile adds its weight once: partial for a partly shared list,
							// diff for a list with nothing shared, and nothing for Same. Every
							// change is also described in diff.
							CompareType haveChanged = compare(h2.profiles[i], profiles[i]);
							if (haveChanged == CompareType.Partial) {
								Error.append(ref diff, "The hardware for " + ((HardwareType)i) + " have changed partialy");
								distance += weights[i].partial;
							} else if (haveChanged == CompareType.Different) {
								Error.append(ref diff, "The hardware for " + ((HardwareType)i) + " have changed");
								distance += weights[i].diff;
							}
						}
						return distance;
					} else {
						Error.append(ref diff, "id is different");
						return 1000;
					}
				} else {
					Error.append(ref diff, "product is different");
					return 1000;
				}
			}
		};
	};
}
