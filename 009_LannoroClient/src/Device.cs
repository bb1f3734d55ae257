namespace Lannoro.Client
{
	using System;
	using Lannoro;

	/*
	 * Device
	 *
	 * The device key of this player: product type, product version and hardware id, in
	 * Crypt's base32. It names the player to the server (whitelist url) and in the whitelist.
	 */
	internal sealed class Device
	{
		public enum DeviceType
		{
			Unknown = 0,
			SimMan3G,
			SimSW,
			SimPad,
		}

		public double version;
		public DeviceType deviceType;
		public Guid hardwareId;

		public static DeviceType deviceTypeFromString(string productName)
		{
			foreach (DeviceType t in Enum.GetValues(typeof(DeviceType)))
			{
				if (String.Compare(t.ToString(), productName, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return t;
				}
			}
			return DeviceType.Unknown;
		}

		/// <summary>
		/// 19 bytes: the type, the version in hundredths (big endian), the 16 bytes of the hardware id.
		/// </summary>
		public string asString()
		{
			byte[] bytes = new byte[19];
			ushort v = (ushort)Math.Round(version * 100);
			bytes[0] = (byte)deviceType;
			bytes[1] = (byte)(v >> 8);
			bytes[2] = (byte)v;
			Array.Copy(hardwareId.ToByteArray(), 0, bytes, 3, 16);
			return Crypt.toBase32(bytes);
		}
	}
}
