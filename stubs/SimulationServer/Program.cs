// Stand-in for the simulator server's start: hosts SimulationService on net.tcp at 127.0.0.1,
// port and upload folder from SimulationServer.exe.config.
using System;
using System.Configuration;
using System.ServiceModel;
using NetRpcLib;
using NetRpcLib.Wcf.Server;

namespace SimulationServer
{
	public static class Program
	{
		public static ServiceHost open(SimulationService service, int port)
		{
			ServiceHost host = new ServiceHost(service);
			host.AddServiceEndpoint(typeof(INetRpcService), NetRpcBinding.create(), "net.tcp://127.0.0.1:" + port + "/SimulationServer");
			// Mono reads no IServiceBehavior attribute off the service class.
			if (host.Description.Behaviors.Find<SaveRestoreAbleAttribute>() == null) {
				host.Description.Behaviors.Add(new SaveRestoreAbleAttribute());
			}
			host.Open();
			return host;
		}

		public static void Main(string[] args)
		{
			int port = int.Parse(ConfigurationManager.AppSettings["port"]);
			// A relative upload folder is taken beside the exe.
			SimulationService service = new SimulationService(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["uploadFolder"]));
			ServiceHost host = open(service, port);
			Console.WriteLine("Simulation server on net.tcp://127.0.0.1:" + port + "/SimulationServer. Enter stops or starts the service, q quits.");
			string line;
			while ((line = Console.ReadLine()) != "q") {
				if (line == null) {
					System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
				}
				if (host != null) {
					// Stops at once, as a server that goes down: the clients lose their connection.
					host.Abort();
					host = null;
					Console.WriteLine("Service stopped.");
				}
				else {
					host = open(service, port);
					Console.WriteLine("Service started.");
				}
			}
			if (host != null) {
				host.Close();
			}
		}
	}
}
