using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;
using NetDataLib;
using NetParamLibCS;
using NetRpcLib;

namespace NetClientLib {
	/// <summary>
	/// The client's connection to the simulation server (NetRpcLib over net.tcp). It mirrors the
	/// server's parameters, uploads files and starts what the server runs. The client keeps one id
	/// for its whole life, so that after a lost connection the server can give it back its callbacks.
	/// </summary>
	[CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
	public class NetClientManager : INetClient, INetRpcCallback {
		/// <summary>The appSettings key of the server address, e.g. net.tcp://127.0.0.1:8733/SimulationServer.</summary>
		public const string AddressSetting = "simulationServerAddress";

		private static readonly TimeSpan PingTimeout = TimeSpan.FromSeconds(3);

		private static readonly NetClientManager instance = new NetClientManager();

		private readonly string clientId = Guid.NewGuid().ToString();
		private readonly Dictionary<string, ParameterDoc> mirrors = new Dictionary<string, ParameterDoc>();
		private DuplexChannelFactory<INetRpcService> factory;
		private INetRpcService server;
		private bool lostReported;

		/// <summary>Raised once when the connection to the server is lost (not when the client stops it).</summary>
		public event EventHandler ConnectionLost;

		private NetClientManager() {
		}

		public static NetClientManager sGet() {
			return instance;
		}

		/// <summary>Connects to the server named by the simulationServerAddress appSetting.</summary>
		public bool connect() {
			return connect(ConfigurationManager.AppSettings[AddressSetting]);
		}

		/// <summary>Connects to the server at address; false if it cannot be reached.</summary>
		public bool connect(string address) {
			stopClient();
			DuplexChannelFactory<INetRpcService> newFactory = null;
			INetRpcService channel;
			try {
				// Mono's net.tcp client waits for the server's handshake for ever, and Mono's listener
				// (the stand-in server's) now and then drops a connection it has taken while another
				// session closes: the open is waited for a short time, then made once more.
				for (int attempt = 1; ; attempt++) {
					newFactory = new DuplexChannelFactory<INetRpcService>(new InstanceContext(this), NetRpcBinding.create(), address);
					newFactory.Endpoint.Behaviors.Add(new ClientIdStamp(clientId));
					channel = newFactory.CreateChannel();
					ICommunicationObject opening = (ICommunicationObject)channel;
					if (Task.Factory.StartNew(() => opening.Open(), TaskCreationOptions.LongRunning).Wait(PingTimeout)) {
						break;
					}
					newFactory.Abort();
					if (attempt == 2) {
						throw new TimeoutException("The simulation server did not answer the connection");
					}
				}
				channel.ping();
			}
			catch (Exception e) {
				e = e is AggregateException ? e.InnerException : e;
				ClientWarningManager.get().reportException(e, "Cannot connect to the simulation server at " + address);
				if (newFactory != null) {
					newFactory.Abort();
				}
				return false;
			}
			ICommunicationObject link = (ICommunicationObject)channel;
			lock (this) {
				factory = newFactory;
				server = channel;
				lostReported = false;
			}
			link.Faulted += (sender, args) => linkLost(channel);
			link.Closed += (sender, args) => linkLost(channel);
			return true;
		}

		/// <summary>Puts the client's id on every request. (Mono sends no address headers, so the
		/// id is added here.)</summary>
		private class ClientIdStamp : IEndpointBehavior, IClientMessageInspector {
			private readonly string clientId;

			public ClientIdStamp(string clientId) {
				this.clientId = clientId;
			}

			public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) {
				clientRuntime.MessageInspectors.Add(this);
			}

			public object BeforeSendRequest(ref Message request, IClientChannel channel) {
				request.Headers.Add(MessageHeader.CreateHeader(NetRpcBinding.ClientIdHeader, NetRpcBinding.Namespace, clientId));
				return null;
			}

			public void AfterReceiveReply(ref Message reply, object correlationState) { }
			public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
			public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
			public void Validate(ServiceEndpoint endpoint) { }
		}

		private void linkLost(INetRpcService channel) {
			lock (this) {
				if (channel != server || lostReported) {
					return;
				}
				lostReported = true;
			}
			ClientWarningManager.get().reportTrace("The connection to the simulation server was lost");
			if (ConnectionLost != null) {
				ConnectionLost(this, EventArgs.Empty);
			}
		}

		private INetRpcService getServer() {
			INetRpcService current = server;
			if (current == null) {
				throw new InvalidOperationException("Not connected to the simulation server");
			}
			return current;
		}

		public bool isServerConnectionOk() {
			INetRpcService current = server;
			if (current == null || lostReported || ((ICommunicationObject)current).State != CommunicationState.Opened) {
				return false;
			}
			// A server that has gone away may leave the call unanswered, so the answer is waited
			// for only a short time; without it the link counts as lost. The call gets a thread of
			// its own: under Mono the channels' receive loops hold pool threads, and a ping queued
			// behind them could wait out that time.
			Task ping = Task.Factory.StartNew(() => current.ping(), TaskCreationOptions.LongRunning);
			try {
				if (ping.Wait(PingTimeout)) {
					return true;
				}
			}
			catch (AggregateException) {
			}
			((ICommunicationObject)current).Abort();
			return false;
		}

		/// <summary>Drops the connection; the mirrors stay, for a reconnect and addOldJobs.</summary>
		public void stopClient() {
			INetRpcService current;
			DuplexChannelFactory<INetRpcService> currentFactory;
			lock (this) {
				current = server;
				currentFactory = factory;
				server = null;
				factory = null;
			}
			if (current != null) {
				((ICommunicationObject)current).Abort();
				currentFactory.Abort();
			}
		}

		/// <summary>Drops the connection and the mirrors, at the end of the client.</summary>
		public void terminateClient() {
			stopClient();
			lock (mirrors) {
				mirrors.Clear();
			}
		}

		/// <summary>
		/// After a reconnect, has the server set up again the callbacks this client had, and brings
		/// every mirror up to the server's value.
		/// </summary>
		public void addOldJobs() {
			INetRpcService current = getServer();
			current.restoreCallbacks();
			List<ParameterDoc> all;
			lock (mirrors) {
				all = new List<ParameterDoc>(mirrors.Values);
			}
			foreach (ParameterDoc parameter in all) {
				parameter.receiveValue(current.getParameter(parameter.listName, parameter.name));
			}
		}

		internal ParameterDoc mirror(string listName, string paramName) {
			INetRpcService current = getServer();
			ParameterDoc parameter;
			lock (mirrors) {
				if (mirrors.TryGetValue(key(listName, paramName), out parameter)) {
					return parameter;
				}
				parameter = new ParameterDoc(listName, paramName);
				parameter.sendValue = p => getServer().setParameter(p.listName, p.name, p.paramValue);
				parameter.sendEvent = p => getServer().triggerEvent(p.listName, p.name);
				mirrors.Add(key(listName, paramName), parameter);
			}
			parameter.receiveValue(current.subscribe(listName, paramName));
			return parameter;
		}

		private static string key(string listName, string paramName) {
			return listName + "\n" + paramName;
		}

		private ParameterDoc findMirror(string listName, string paramName) {
			ParameterDoc parameter;
			lock (mirrors) {
				mirrors.TryGetValue(key(listName, paramName), out parameter);
			}
			return parameter;
		}

		// Under Mono a callback runs on the thread that also reads the server's replies, so a listener
		// that calls the server (012 MasterManager does) would wait for a reply nobody reads. The
		// callbacks are handed on, in their order, to a worker.
		private Task callbacks = Task.FromResult(0);

		private void handOn(string listName, string paramName, Action<ParameterDoc> call) {
			ParameterDoc parameter = findMirror(listName, paramName);
			if (parameter != null) {
				lock (mirrors) {
					callbacks = callbacks.ContinueWith(t => call(parameter));
				}
			}
		}

		void INetRpcCallback.parameterChanged(string listName, string paramName, string value) {
			handOn(listName, paramName, parameter => parameter.receiveValue(value));
		}

		void INetRpcCallback.eventTriggered(string listName, string paramName) {
			handOn(listName, paramName, parameter => parameter.receiveEvent());
		}

		public int getSimulationID() {
			return easyGetInt("simulationID", "UT");
		}

		public int easyGetInt(string name, string listName) {
			int value;
			int.TryParse(getServer().getParameter(listName, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			return value;
		}

		public double easyGetDouble(string name, string listName) {
			double value;
			double.TryParse(getServer().getParameter(listName, name), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			return value;
		}

		/// <summary>Copies a local file to the server's folder and waits until it is stored; false if it is not.</summary>
		public bool uploadFileAndWait(string localPath, string serverRelativePath) {
			if (!File.Exists(localPath)) {
				return false;
			}
			return getServer().uploadFile(serverRelativePath, File.ReadAllBytes(localPath));
		}

		public void startScenario(string scenarioFile, string userId, string profile, string masterId) {
			getServer().startScenario(scenarioFile, userId, profile, masterId);
		}

		public void restartScenario(string userId, string masterId) {
			getServer().restartScenario(userId, masterId);
		}

		public void startPatient(string patientId, string profile, string masterId) {
			getServer().startPatient(patientId, profile, masterId);
		}

		public void restartPatient(string masterId) {
			getServer().restartPatient(masterId);
		}

		public void restartDebrief(string scenario, string userId, string profile, string masterId, int restartTime) {
			getServer().restartDebrief(scenario, userId, profile, masterId, restartTime);
		}
	}
}
