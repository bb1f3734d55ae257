/*
 * Drives NetClientLib's process-wide client manager against a simulation service hosted in the
 * same process on a loopback port. The constructor finds a free port, opens the host with a
 * service given a fresh folder, and connects. Dispose ends the client, aborts whichever host is
 * current and deletes the folder. The test aborts the host, waits for the manager to notice, then
 * reopens and reconnects. It then proves through a mirrored parameter that the restored callbacks
 * deliver again.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using NetClientLib;
using NetParamLibCS;
using SimulationServer;
using Xunit;

namespace Security.Tests
{
    /// <summary>NetClientLib against the stand-in simulation server on a free loopback port. Tests
    /// that use the one NetClientManager of the process belong in the collection "NetClientManager".</summary>
    [Collection("NetClientManager")]
    public class SimulatorLinkTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "SimulatorLinkTests-" + Guid.NewGuid());
        readonly SimulationService service;
        readonly int port;
        readonly string address;
        /// <summary>
        /// This field is not readonly because the test swaps in a reopened host.
        /// </summary>
        ServiceHost host;

        public SimulatorLinkTests()
        {
            // Port 0 lets the system choose a free port. The listener stops at once so that the
            // host can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            address = "net.tcp://127.0.0.1:" + port + "/SimulationServer";
            service = new SimulationService(folder);
            // The same service instance is reopened on this port later, so the address stays valid
            // after reconnecting.
            host = Program.open(service, port);
            Assert.True(NetClientManager.sGet().connect(address));
        }

        public void Dispose()
        {
            // The client is ended before the host is aborted.
            NetClientManager.sGet().terminateClient();
            if (host != null)
                host.Abort();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        static void Wait(Func<bool> condition, string what)
        {
            // Polls up to 100 times at 50 ms, about five seconds. A final check then lets a late
            // success pass and fails a timeout with the given message.
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition(), what);
        }

        [Fact]
        public void LostConnectionIsSeenAndReconnectWithOldJobsRestoresCallbacks()
        {
            // The parameter is created before the link is cut, so its later updates show that
            // addOldJobs brought its callback back.
            var seconds = (ParameterVariableInteger)ParameterMaker.sGet().createServerMirrorParameter("UT", "seconds", ParameterType.INT, SendBehavior.ALWAYS);
            int lost = 0;
            // Interlocked is used because the event may be raised on a thread other than the
            // test's.
            EventHandler onLost = (sender, args) => Interlocked.Increment(ref lost);
            NetClientManager.sGet().ConnectionLost += onLost;
            try
            {
                host.Abort();
                Wait(() => !NetClientManager.sGet().isServerConnectionOk(), "connection check");
                Wait(() => lost == 1, "lost event");

                // The host is reopened on the same port with the same service, so the old address
                // works again.
                host = Program.open(service, port);
                Assert.True(NetClientManager.sGet().connect(address), "reconnect");
                NetClientManager.sGet().addOldJobs();
                // The restored callback brings the counting seconds of a started patient.
                NetClientManager.sGet().startPatient("patient", "default.ricfg", "host 1");
                Wait(() => seconds.paramValue >= 1, "restored callback");
                // This check confirms that reconnecting raised no second lost event.
                Assert.Equal(1, lost);
            }
            finally
            {
                // The handler is removed so that it does not outlive this test on the shared
                // manager.
                NetClientManager.sGet().ConnectionLost -= onLost;
            }
        }
    }
}
