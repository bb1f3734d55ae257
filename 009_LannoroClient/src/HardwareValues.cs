namespace Lannoro.Client
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Management;
	using System.Net.NetworkInformation;

	/*
	 * HardwareValues
	 *
	 * The hardware probes that Licensing weighs into the fingerprint of this machine. On Windows
	 * they ask WMI; elsewhere they read /proc, /sys and /etc. Each probe stands on its own and
	 * gives what the platform offers ("" or no values when it offers nothing), so that one probe
	 * that finds nothing does not fail the others. Only values that stay the same from run to run
	 * and from user to user are read.
	 */
	internal static class HardwareValues
	{
		private static bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;

		public static string getCpuId()
		{
			if (windows)
				return First(Wmi("SELECT ProcessorId FROM Win32_Processor", "ProcessorId"));

			// the identifying lines of the first processor (x86 and ARM names)
			string[] keys = { "vendor_id", "cpu family", "model", "model name", "stepping",
				"CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };
			List<string> id = new List<string>();
			foreach (string line in ReadLines("/proc/cpuinfo"))
			{
				if (line.Trim() == "")
				{
					if (id.Count > 0) break;
					continue;
				}
				int colon = line.IndexOf(':');
				if (colon > 0 && Array.IndexOf(keys, line.Substring(0, colon).Trim()) >= 0)
					id.Add(line.Substring(colon + 1).Trim());
			}
			return String.Join("-", id.ToArray());
		}

		public static string getMemory()
		{
			if (windows)
				return First(Wmi("SELECT TotalPhysicalMemory FROM Win32_ComputerSystem", "TotalPhysicalMemory"));

			foreach (string line in ReadLines("/proc/meminfo"))
			{
				if (line.StartsWith("MemTotal:"))
					return line.Substring(9).Trim();
			}
			return "";
		}

		public static string[] getMacAddress()
		{
			List<string> macs = new List<string>();
			try
			{
				foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
				{
					if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback || ni.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
						continue;
					// on Linux only the interfaces of a device, not the virtual ones
					if (!windows && !Directory.Exists("/sys/class/net/" + ni.Name + "/device"))
						continue;
					string mac = ni.GetPhysicalAddress().ToString();
					if (mac.Trim('0') != "" && !macs.Contains(mac))
						macs.Add(mac);
				}
			}
			catch
			{
			}
			return macs.ToArray();
		}

		public static string getSystemDrive()
		{
			if (windows)
				return First(Wmi("SELECT VolumeSerialNumber FROM Win32_LogicalDisk WHERE DeviceID='" + Environment.GetEnvironmentVariable("SystemDrive") + "'", "VolumeSerialNumber"));

			// device and file system of the root mount
			foreach (string line in ReadLines("/proc/mounts"))
			{
				string[] f = line.Split(' ');
				if (f.Length > 2 && f[1] == "/")
					return f[0] + " " + f[2];
			}
			return "";
		}

		/// <summary>
		/// The devices of a Windows device setup class. Elsewhere: the PCI devices whose class is
		/// x[0] and, when more are given, whose subclass is one of x[1..]; with no codes, the
		/// optical drives.
		/// </summary>
		public static string[] getHardwareId(string setupClassGuid, params string[] x)
		{
			if (windows)
				return Wmi("SELECT PNPDeviceID FROM Win32_PnPEntity WHERE ClassGuid='" + setupClassGuid + "'", "PNPDeviceID");

			List<string> ids = new List<string>();
			if (x == null)
			{
				foreach (string dev in Folders("/sys/class/block", "sr*"))
					Add(ids, Read(dev + "/device/vendor") + " " + Read(dev + "/device/model"));
				return ids.ToArray();
			}
			foreach (string dev in Folders("/sys/bus/pci/devices", "*"))
			{
				string cls = Read(dev + "/class");	// 0xBBSSPP
				if (cls.Length < 6 || cls.Substring(2, 2) != x[0])
					continue;
				if (x.Length > 1 && Array.IndexOf(x, cls.Substring(4, 2), 1) < 0)
					continue;
				Add(ids, "PCI\\VEN_" + Read(dev + "/vendor").Replace("0x", "") + "&DEV_" + Read(dev + "/device").Replace("0x", ""));
			}
			return ids.ToArray();
		}

		public static string[] getMotherboardIds()
		{
			if (windows)
				return Wmi("SELECT SerialNumber FROM Win32_BaseBoard", "SerialNumber");

			List<string> ids = new List<string>();
			Add(ids, Read("/sys/class/dmi/id/board_vendor"));
			Add(ids, Read("/sys/class/dmi/id/board_name"));
			return ids.ToArray();
		}

		public static string getUuid()
		{
			if (windows)
				return First(Wmi("SELECT UUID FROM Win32_ComputerSystemProduct", "UUID"));

			string id = Read("/etc/machine-id");
			return id != "" ? id : Read("/var/lib/dbus/machine-id");
		}

		private static string[] Wmi(string query, string property)
		{
			List<string> values = new List<string>();
			try
			{
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
				{
					foreach (ManagementBaseObject o in searcher.Get())
					{
						object v = o[property];
						if (v != null)
							Add(values, v.ToString());
					}
				}
			}
			catch
			{
			}
			return values.ToArray();
		}

		private static string First(string[] values)
		{
			return values.Length > 0 ? values[0] : "";
		}

		private static void Add(List<string> values, string v)
		{
			v = v.Trim();
			if (v != "" && !values.Contains(v))
				values.Add(v);
		}

		private static string Read(string path)
		{
			try
			{
				return File.ReadAllText(path).Trim();
			}
			catch
			{
				return "";
			}
		}

		private static string[] ReadLines(string path)
		{
			try
			{
				return File.ReadAllLines(path);
			}
			catch
			{
				return new string[0];
			}
		}

		private static string[] Folders(string folder, string pattern)
		{
			try
			{
				return Directory.GetDirectories(folder, pattern);
			}
			catch
			{
				return new string[0];
			}
		}
	}
}
