namespace NetRpcLib {
	/// <summary>A patient case: its id and the description of the licences it needs ("" for none).</summary>
	public class PatientDescription {
		public string id;
		public string licenseDescription;
	}
}
