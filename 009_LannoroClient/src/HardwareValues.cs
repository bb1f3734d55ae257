namespace Lannoro.Client
{
	using System;

	// Shape only; the behaviour follows.
	internal static class HardwareValues
	{
		public static string getCpuId() { throw new NotImplementedException(); }
		public static string getMemory() { throw new NotImplementedException(); }
		public static string[] getMacAddress() { throw new NotImplementedException(); }
		public static string getSystemDrive() { throw new NotImplementedException(); }
		public static string[] getHardwareId(string setupClassGuid, params string[] x) { throw new NotImplementedException(); }
		public static string[] getMotherboardIds() { throw new NotImplementedException(); }
		public static string getUuid() { throw new NotImplementedException(); }
	}
}
