using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace NetRpcLib.Wcf.Server
{
	/// <summary>Saves, for each client (named by the clientId header of its requests), the requests
	/// that set up its callbacks (subscribe), and replays them on the client's new connection when
	/// it asks for restoreCallbacks after a lost connection. Requests are recognised through the
	/// operation map. The saved requests are kept for the life of the server process, so they
	/// outlive a restart of its service host.</summary>
	public class SaveRestoreExtension : IDispatchMessageInspector
	{
		private static readonly Dictionary<string, List<string>> savedRequests = new Dictionary<string, List<string>>();

		private readonly Dictionary<XmlQualifiedName, OperationDescription> methods;

		public SaveRestoreExtension(Dictionary<XmlQualifiedName, OperationDescription> methods)
		{
			this.methods = methods;
		}

		public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
		{
			int header = request.Headers.FindHeader(NetRpcBinding.ClientIdHeader, NetRpcBinding.Namespace);
			if (header < 0) {
				return null;
			}
			string clientId = request.Headers.GetHeader<string>(header);
			MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
			request = buffer.CreateMessage();
			using (Message copy = buffer.CreateMessage()) {
				XmlDictionaryReader reader = copy.GetReaderAtBodyContents();
				OperationDescription operation = findOperation(reader);
				if (operation == null) {
					return null;
				}
				if (operation.Name == nameof(INetRpcService.subscribe)) {
					save(clientId, reader.ReadOuterXml());
				}
				else if (operation.Name == nameof(INetRpcService.restoreCallbacks)) {
					restore(clientId, instanceContext.GetServiceInstance(request));
				}
			}
			return null;
		}

		public void BeforeSendReply(ref Message reply, object correlationState) { }

		/// <summary>The operation of a request, from the wrapper element of its body.</summary>
		private OperationDescription findOperation(XmlReader body)
		{
			body.MoveToContent();
			OperationDescription operation;
			methods.TryGetValue(new XmlQualifiedName(body.LocalName, body.NamespaceURI), out operation);
			return operation;
		}

		private static void save(string clientId, string body)
		{
			lock (savedRequests) {
				List<string> saved;
				if (!savedRequests.TryGetValue(clientId, out saved)) {
					saved = new List<string>();
					savedRequests.Add(clientId, saved);
				}
				if (!saved.Contains(body)) {
					saved.Add(body);
				}
			}
		}

		/// <summary>Calls the saved requests of the client again on the service, within the current
		/// request, so that they set up the callbacks on the connection it came in on.</summary>
		private void restore(string clientId, object service)
		{
			List<string> saved;
			lock (savedRequests) {
				if (!savedRequests.TryGetValue(clientId, out saved)) {
					return;
				}
				saved = new List<string>(saved);
			}
			foreach (string body in saved) {
				using (XmlReader reader = XmlReader.Create(new StringReader(body))) {
					OperationDescription operation = findOperation(reader);
					reader.ReadStartElement();
					MessagePartDescriptionCollection parts = operation.Messages[0].Body.Parts;
					object[] args = new object[parts.Count];
					for (int i = 0; i < parts.Count; i++) {
						reader.MoveToContent();
						args[i] = new DataContractSerializer(parts[i].Type, parts[i].Name, parts[i].Namespace).ReadObject(reader);
					}
					operation.SyncMethod.Invoke(service, args);
				}
			}
		}
	}
}
