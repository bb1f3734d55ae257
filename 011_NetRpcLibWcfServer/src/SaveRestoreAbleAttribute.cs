/*
 * A WCF service behavior, applied as a class attribute, maps each operation by its request body's
 * wrapper name and namespace across all host endpoints. It then hands that map to one message
 * inspector, which it registers on every endpoint dispatcher.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace NetRpcLib.Wcf.Server
{
	/// <summary>A attribute to set a wcf service to support save and recover client callback status.
	/// Beware, this attribute require an ChannelDispatcherBase implemented in.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SaveRestoreAbleAttribute : Attribute, IServiceBehavior
	{
		/// <summary>
		/// Adds no binding parameters; all work happens in ApplyDispatchBehavior.
		/// </summary>
		public void AddBindingParameters(ServiceDescription description, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }

		public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase serviceHostBase)
		{
			// Keyed by the qualified name of each operation's request wrapper element, so an
			// incoming body can be matched to its operation.
			Dictionary<XmlQualifiedName, OperationDescription> methods = new Dictionary<XmlQualifiedName, OperationDescription>();
			XmlQualifiedName key;
			foreach (ServiceEndpoint ep in serviceHostBase.Description.Endpoints) {
				foreach (OperationDescription m in ep.Contract.Operations) {
					// Messages[0] is the operation's input message; when endpoints share a wrapper
					// name and namespace, the first operation seen is kept.
					key = new XmlQualifiedName(m.Messages[0].Body.WrapperName, m.Messages[0].Body.WrapperNamespace);
					if (!methods.ContainsKey(key)) {
						methods.Add(key, m);
					}
				}
			}
			// A single instance is shared by every endpoint dispatcher below.
			SaveRestoreExtension extension = new SaveRestoreExtension(methods);
			foreach (ChannelDispatcherBase cd in serviceHostBase.ChannelDispatchers) {
				ChannelDispatcher cdp = cd as ChannelDispatcher;
				foreach (EndpointDispatcher ed in cdp.Endpoints) {
					ed.DispatchRuntime.MessageInspectors.Add(extension);
				}
			}
		}

		/// <summary>
		/// No validation is done.
		/// </summary>
		public void Validate(ServiceDescription description, ServiceHostBase serviceHostBase) {}
	}
}
