using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using Microsoft.Win32;
using NetClientLib;
using ZalrevelUserControls;

namespace SapsClient
{
	using Properties = SapsMonitorClient.Properties;

	/// <summary>
	/// Connects the Patient Monitor to a simulator: the one used last time (HKCU
	/// ...\Patient Monitor\LastConnection, SimulatorName) or one the user picks from the simulators
	/// of the config, and tells the main form when the connection is lost.
	/// </summary>
	public class MonitorClientLoginManager
	{
		public delegate void ConnectionObtainedHandler(INetClient newConnection);

		/// <summary>
		/// Raised when a connection has been made and the session and user managers know of it.
		/// </summary>
		public event ConnectionObtainedHandler ConnectionObtained;

		private const string LastConnectionKey = "Software\\Zalrevel Medical\\Patient Monitor\\LastConnection";

		private IControlForm controlForm;
		private bool loggingIn = false;
		private string simulatorAddress;

		public MonitorClientLoginManager(IControlForm controlForm)
		{
			this.controlForm = controlForm;
			NetClientManager.sGet().ConnectionLost += new EventHandler(this.connectionLost);
		}

		/// <summary>
		/// The simulators the login offers, by name: the virtual manikin on this computer
		/// (appSettings simulationServerAddress), then those of appSettings simulators
		/// ("name=address;name=address").
		/// </summary>
		private Dictionary<string, string> getSimulators()
		{
			NameValueCollection appSettings = ConfigurationManager.AppSettings;
			Dictionary<string, string> simulators = new Dictionary<string, string>();
			if (appSettings[NetClientManager.AddressSetting] != null)
			{
				simulators[Properties.Resources.Virtual_manikin] = appSettings[NetClientManager.AddressSetting];
			}

			string configured = appSettings["simulators"];
			if (configured != null)
			{
				foreach (string simulator in configured.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int split = simulator.IndexOf('=');
					if (split > 0)
					{
						simulators[simulator.Substring(0, split).Trim()] = simulator.Substring(split + 1).Trim();
					}
				}
			}
			return simulators;
		}

		/// <summary>
		/// Connects to the simulator used last time when connectAtStartup is set, else (or when that
		/// fails) to the one the user picks. False when the user quits.
		/// </summary>
		public bool login(bool connectAtStartup)
		{
			this.loggingIn = true;
			try
			{
				Dictionary<string, string> simulators = this.getSimulators();
				string simulatorName = null;
				if (connectAtStartup)
				{
					using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LastConnectionKey))
					{
						if (key != null)
						{
							simulatorName = key.GetValue("SimulatorName") as string;
						}
					}
				}

				while (true)
				{
					if (simulatorName != null && simulators.ContainsKey(simulatorName))
					{
						if (NetClientManager.sGet().connect(simulators[simulatorName]))
						{
							this.simulatorAddress = simulators[simulatorName];
							using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LastConnectionKey))
							{
								key.SetValue("SimulatorName", simulatorName);
							}
							return true;
						}
						MessageBox.Show("Cannot connect to the simulator \"" + simulatorName + "\".", "Patient Monitor",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					using (SelectSimulatorDialog dialog = new SelectSimulatorDialog(simulators.Keys))
					{
						if (dialog.ShowDialog() != DialogResult.OK)
						{
							return false;
						}
						simulatorName = dialog.SimulatorName;
					}
				}
			}
			finally
			{
				this.loggingIn = false;
			}
		}

		/// <summary>
		/// Hands a new connection to the session and user managers and to the main form.
		/// </summary>
		public void ConnectionEstablished(INetClient connection)
		{
			ObsaVex.SessionManager.get().ConnectionObtained(connection);
			ObsaVex.UserManager.get().ConnectionObtained(connection);
			if (this.ConnectionObtained != null)
			{
				this.ConnectionObtained(connection);
			}
		}

		/// <summary>
		/// Connects again to the simulator of the login.
		/// </summary>
		public bool reconnect()
		{
			this.loggingIn = true;
			try
			{
				return NetClientManager.sGet().connect(this.simulatorAddress);
			}
			finally
			{
				this.loggingIn = false;
			}
		}

		/// <summary>
		/// Leaves the simulator and connects to one the user picks.
		/// </summary>
		public void reselectManikin()
		{
			NetClientManager.sGet().stopClient();
			if (this.login(false))
			{
				this.ConnectionEstablished(NetClientManager.sGet());
			}
		}

		/// <summary>
		/// Leaves the simulator for good: a lost connection is no longer reported to the form.
		/// </summary>
		public void Disconnect()
		{
			NetClientManager.sGet().ConnectionLost -= new EventHandler(this.connectionLost);
			NetClientManager.sGet().stopClient();
		}

		public bool isLoggingIn()
		{
			return this.loggingIn;
		}

		private void connectionLost(object sender, EventArgs e)
		{
			// Raised on a connection thread; the form handles it on its own.
			Control form = (Control)this.controlForm;
			form.BeginInvoke(new MethodInvoker(this.controlForm.OnReconnect));
		}
	}
}
