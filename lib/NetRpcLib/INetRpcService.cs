using System.ServiceModel;

namespace NetRpcLib {
	/// <summary>
	/// What a client asks of the simulation server. The server holds named lists of parameters
	/// (values as text); a client subscribes to a parameter and is then called back on
	/// INetRpcCallback with each change or trigger of it.
	/// </summary>
	[ServiceContract(Namespace = NetRpcBinding.Namespace, SessionMode = SessionMode.Required, CallbackContract = typeof(INetRpcCallback))]
	public interface INetRpcService {
		/// <summary>Sets up the callbacks of one parameter for the calling client; returns its value.</summary>
		[OperationContract]
		string subscribe(string listName, string paramName);

		/// <summary>Sets up again, on the calling connection, the callbacks that this client had set up before it lost its connection.</summary>
		[OperationContract]
		void restoreCallbacks();

		[OperationContract]
		string getParameter(string listName, string paramName);

		[OperationContract]
		void setParameter(string listName, string paramName, string value);

		[OperationContract]
		void triggerEvent(string listName, string paramName);

		[OperationContract]
		bool uploadFile(string serverRelativePath, byte[] content);

		[OperationContract]
		void startScenario(string scenarioFile, string userId, string profile, string masterId);

		[OperationContract]
		void restartScenario(string userId, string masterId);

		[OperationContract]
		void startPatient(string patientId, string profile, string masterId);

		[OperationContract]
		void restartPatient(string masterId);

		[OperationContract]
		void restartDebrief(string scenario, string userId, string profile, string masterId, int restartTime);

		[OperationContract]
		void ping();
	}

	/// <summary>What the server calls on a subscribed client.</summary>
	public interface INetRpcCallback {
		[OperationContract(IsOneWay = true)]
		void parameterChanged(string listName, string paramName, string value);

		[OperationContract(IsOneWay = true)]
		void eventTriggered(string listName, string paramName);
	}
}
