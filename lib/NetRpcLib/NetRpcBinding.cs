using System;
using System.ServiceModel;

namespace NetRpcLib {
	/// <summary>The link between client and server: net.tcp without security, large enough for file uploads.</summary>
	public static class NetRpcBinding {
		public const string Namespace = "urn:NetRpcLib";

		/// <summary>The message header that names the client, the same across its reconnects.</summary>
		public const string ClientIdHeader = "clientId";

		public static NetTcpBinding create() {
			NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
			binding.MaxReceivedMessageSize = int.MaxValue;
			binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
			binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
			// An idle link stays open (the timeout must fit a socket timeout in milliseconds).
			binding.ReceiveTimeout = TimeSpan.FromDays(20);
			return binding;
		}
	}
}
