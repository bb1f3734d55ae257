namespace Lannoro.Client
{
	using System;

	// Shape only; the behaviour follows.
	internal sealed class Device
	{
		public double version;
		public int deviceType;
		public Guid hardwareId;
		public static int deviceTypeFromString(string productName) { throw new NotImplementedException(); }
		public string asString() { throw new NotImplementedException(); }
	}
}
