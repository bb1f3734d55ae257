namespace Lannoro
{
	using System;
	using System.Xml;
	using ICSharpCode.SharpZipLib.Zip;
	using Lannoro.Client;

	// Shape only; the behaviour follows.
	public class Scenario
	{
		public class ScenarioHeader
		{
			public Guid guid;
			public bool practice;
			public bool tweakable;
			public bool tweaked;
			public void fromXml(XmlTextReader reader) { throw new NotImplementedException(); }
		}

		public string guid = "";
		public string licenseId = "";
		public string scenarioFilename = "";
		public string scenarioZipname = "";
		public string scenarioUrl = "";
		public string materialFilename = "";
		public string materialZipname = "";
		public string materialUrl = "";
		public string scenarioFilenameOnDisk = "";
		public string materialFilenameOnDisk = "";
		public bool isPatientCase;
		public int revision;
		public int revisionInHeader;

		public static ScenarioHeader LoadHeaderDirect(string filename) { throw new NotImplementedException(); }
		public static string LoadCommentDirect(string filename) { throw new NotImplementedException(); }
		public static ZipOutputStream Create(string filename, string script, ScenarioHeader header) { throw new NotImplementedException(); }
		internal void LoadDataFromWhitelist(XmlTextReader reader) { throw new NotImplementedException(); }
		internal void SaveDataToWhitelist(XmlWriter writer) { throw new NotImplementedException(); }
		internal void FindFilesOnDisk(string scenarioFolder, string materialFolder) { throw new NotImplementedException(); }
		internal void LoadRevisionFromHeader() { throw new NotImplementedException(); }
		public bool HasExpired() { throw new NotImplementedException(); }
		public ScenarioInfo GetScenarioInfo() { throw new NotImplementedException(); }
		public PatientCaseInfo GetPatientCaseInfo() { throw new NotImplementedException(); }
	}
}
