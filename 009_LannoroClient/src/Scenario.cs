namespace Lannoro
{
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using ICSharpCode.SharpZipLib.Zip;
	using Lannoro.Client;

	/*
	 * Scenario
	 *
	 * A scenario as the whitelist lists it (guid, licence, revision, expiry date, file names and
	 * urls), and the reader and writer of the scenario package: a password zip holding the
	 * encrypted header "simstore.xml.cy8" and the encrypted script "scenario.tcl.cy8" (the 16 bytes
	 * of the header guid, then the script in code page 1252).
	 */
	public class Scenario
	{
		/*
		 * The header of a scenario package: <simstore version="1" guid=.. revision=.. practice=..
		 * tweakable=.. tweaked=../>. The comment is the zip's own comment.
		 */
		public class ScenarioHeader
		{
			public Guid guid;
			public int revision;
			public bool practice;
			public bool tweakable;
			public bool tweaked;
			public string comment = "";

			/// <summary>
			/// Reads the whole document, so that the Crypt stream below can check its hash after.
			/// A missing or malformed attribute throws.
			/// </summary>
			public void fromXml(XmlTextReader reader)
			{
				bool found = false;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element && reader.Name == "simstore")
					{
						guid = new Guid(reader.GetAttribute("guid"));
						revision = XmlConvert.ToInt32(reader.GetAttribute("revision"));
						practice = XmlConvert.ToBoolean(reader.GetAttribute("practice"));
						tweakable = XmlConvert.ToBoolean(reader.GetAttribute("tweakable"));
						tweaked = XmlConvert.ToBoolean(reader.GetAttribute("tweaked"));
						found = true;
					}
				}
				if (!found)
				{
					throw new Lannoro.Client.Return.CorruptedData();
				}
			}

			public void toXml(XmlWriter writer)
			{
				writer.WriteStartElement("simstore");
				writer.WriteAttributeString("version", "1");
				writer.WriteAttributeString("guid", guid.ToString());
				writer.WriteAttributeString("revision", XmlConvert.ToString(revision));
				writer.WriteAttributeString("practice", XmlConvert.ToString(practice));
				writer.WriteAttributeString("tweakable", XmlConvert.ToString(tweakable));
				writer.WriteAttributeString("tweaked", XmlConvert.ToString(tweaked));
				writer.WriteEndElement();
			}
		}

		public string guid;
		public string licenseId;
		public string name;
		public string group;
		public int revision;
		public int revisionInHeader;
		public DateTime expires;
		public bool isPatientCase;
		public string scenarioFilename;
		public string scenarioZipname;
		public string scenarioUrl;
		public string materialFilename;
		public string materialZipname;
		public string materialUrl;
		// "" means not found on disk
		public string scenarioFilenameOnDisk = "";
		public string materialFilenameOnDisk = "";

		/// <summary>
		/// Reads the attributes of a whitelist's scenario element. A missing attribute is "", a
		/// missing expiry date is 1970, that is, expired.
		/// </summary>
		public void LoadDataFromWhitelist(XmlTextReader reader)
		{
			guid = reader.GetAttribute("guid");
			if (guid == null || guid == "")
			{
				throw new Lannoro.Client.Return.CorruptedData();
			}
			licenseId = reader.GetAttribute("license_id") ?? "";
			name = reader.GetAttribute("name") ?? "";
			group = reader.GetAttribute("group") ?? "";
			revision = Convert.ToInt32(reader.GetAttribute("revision"));
			expires = Lannoro.Util.UnixTimeToDateTime(Convert.ToInt64(reader.GetAttribute("expires")));
			scenarioFilename = reader.GetAttribute("scenario_filename") ?? "";
			scenarioZipname = reader.GetAttribute("scenario_zipname") ?? "";
			scenarioUrl = reader.GetAttribute("scenario_url") ?? "";
			materialFilename = reader.GetAttribute("material_filename") ?? "";
			materialZipname = reader.GetAttribute("material_zipname") ?? "";
			materialUrl = reader.GetAttribute("material_url") ?? "";
			isPatientCase = scenarioFilename.ToLower().EndsWith(".patientcase");
		}

		public void SaveDataToWhitelist(XmlWriter writer)
		{
			writer.WriteStartElement("scenario");
			writer.WriteAttributeString("guid", guid);
			writer.WriteAttributeString("license_id", licenseId);
			writer.WriteAttributeString("name", name);
			writer.WriteAttributeString("group", group);
			writer.WriteAttributeString("revision", revision.ToString());
			writer.WriteAttributeString("expires", Lannoro.Util.DateTimeToUnixTime(expires).ToString());
			writer.WriteAttributeString("scenario_filename", scenarioFilename);
			writer.WriteAttributeString("scenario_zipname", scenarioZipname);
			writer.WriteAttributeString("scenario_url", scenarioUrl);
			writer.WriteAttributeString("material_filename", materialFilename);
			writer.WriteAttributeString("material_zipname", materialZipname);
			writer.WriteAttributeString("material_url", materialUrl);
			writer.WriteEndElement();
		}

		public void FindFilesOnDisk(string scenarioFolder, string materialFolder)
		{
			scenarioFilenameOnDisk = FileOnDisk(scenarioFolder, scenarioFilename);
			materialFilenameOnDisk = materialFilename == "" ? "" : FileOnDisk(materialFolder, materialFilename);
		}

		private string FileOnDisk(string folder, string filename)
		{
			string path = Path.Combine(folder, Config.AddGuidToFilename(filename, guid));
			return File.Exists(path) ? path : "";
		}

		/// <summary>
		/// The revision in the header of the package on disk; 0 when there is none or it can not be
		/// read, so that the package counts as old.
		/// </summary>
		public void LoadRevisionFromHeader()
		{
			ScenarioHeader header = HeaderOnDisk();
			revisionInHeader = header == null ? 0 : header.revision;
		}

		private ScenarioHeader HeaderOnDisk()
		{
			try
			{
				return scenarioFilenameOnDisk == "" ? null : LoadHeaderDirect(scenarioFilenameOnDisk);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// The licence of this scenario has run out: its expiry date lies before the current UTC time.
		/// </summary>
		public bool HasExpired()
		{
			return Lannoro.Client.Util.GetTimestamp() > expires;
		}

		public ScenarioInfo GetScenarioInfo()
		{
			ScenarioHeader header = HeaderOnDisk();
			ScenarioInfo info = new ScenarioInfo();
			info.guid = guid;
			info.name = name;
			info.group = group;
			info.expired = HasExpired();
			info.expireInfo = expires.ToLocalTime().ToShortDateString();
			info.scenarioFilenameOnDisk = scenarioFilenameOnDisk;
			info.materialFilenameOnDisk = materialFilenameOnDisk;
			info.practice = header != null && header.practice;
			return info;
		}

		public PatientCaseInfo GetPatientCaseInfo()
		{
			ScenarioHeader header = HeaderOnDisk();
			PatientCaseInfo info = new PatientCaseInfo();
			info.guid = guid;
			info.name = name;
			info.id = "";
			info.expired = HasExpired();
			info.expireInfo = expires.ToLocalTime().ToShortDateString();
			info.scenarioFilenameOnDisk = scenarioFilenameOnDisk;
			info.practice = header != null && header.practice;
			return info;
		}

		/// <summary>
		/// Reads and checks the header of a package without unzipping it.
		/// </summary>
		public static ScenarioHeader LoadHeaderDirect(string filename)
		{
			ScenarioHeader header = new ScenarioHeader();
			using (ZipFile zip = Lannoro.Client.Util.GetZip(filename))
			{
				using (Stream file = Lannoro.Client.Util.FindZipEntry(zip, "simstore.xml.cy8"))
				{
					using (Crypt crypt = new Crypt(file, Crypt.Direction.Decrypt))
					{
						XmlTextReader reader = new XmlTextReader(crypt);
						reader.XmlResolver = null;
						header.fromXml(reader);
						if (!crypt.FlushFinal())
						{
							throw new Lannoro.Client.Return.CorruptedData();
						}
					}
				}
				header.comment = zip.ZipFileComment;
			}
			return header;
		}

		/// <summary>
		/// The developer comment is the comment of the zip file.
		/// </summary>
		public static string LoadCommentDirect(string filename)
		{
			using (ZipFile zip = Lannoro.Client.Util.GetZip(filename))
			{
				return zip.ZipFileComment;
			}
		}

		/// <summary>
		/// Writes a new package with the header and the script. The zip is returned open, so that
		/// the caller can add the resources; the caller closes it.
		/// </summary>
		public static ZipOutputStream Create(string filename, string script, ScenarioHeader header)
		{
			ZipOutputStream zip = Lannoro.Client.Util.CreateZip(filename);
			try
			{
				zip.SetComment(header.comment);

				MemoryStream xml = new MemoryStream();
				using (XmlWriter writer = XmlWriter.Create(xml, Lannoro.Util.DefaultXmlWriterSettings))
				{
					header.toXml(writer);
				}
				PutEncrypted(zip, "simstore.xml.cy8", xml.ToArray());

				MemoryStream tcl = new MemoryStream();
				tcl.Write(header.guid.ToByteArray(), 0, 16);
				byte[] text = Encoding.GetEncoding(1252).GetBytes(script);
				tcl.Write(text, 0, text.Length);
				PutEncrypted(zip, "scenario.tcl.cy8", tcl.ToArray());
			}
			catch
			{
				zip.Close();
				throw;
			}
			return zip;
		}

		private static void PutEncrypted(ZipOutputStream zip, string name, byte[] data)
		{
			zip.PutNextEntry(new ZipEntry(name));
			Crypt crypt = new Crypt(zip, Crypt.Direction.Encrypt);
			crypt.Write(data, 0, data.Length);
			crypt.FlushFinal();
			zip.CloseEntry();
		}
	}
}
