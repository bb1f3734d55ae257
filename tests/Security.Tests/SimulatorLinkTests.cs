using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using NetClientLib;
using NetParamLibCS;
using NetRpcLib;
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
        ServiceHost host;

        public SimulatorLinkTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            address = "net.tcp://127.0.0.1:" + port + "/SimulationServer";
            service = new SimulationService(folder);
            host = Program.open(service, port);
            Assert.True(NetClientManager.sGet().connect(address));
        }

        public void Dispose()
        {
            NetClientManager.sGet().terminateClient();
            if (host != null)
                host.Abort();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>A second client, written against the contract alone.</summary>
        class OtherClient : INetRpcCallback
        {
            public readonly BlockingCollection<string> changes = new BlockingCollection<string>();
            public readonly INetRpcService server;

            public OtherClient(string address)
            {
                server = new DuplexChannelFactory<INetRpcService>(new InstanceContext(this), NetRpcBinding.create(), address).CreateChannel();
            }

            public void parameterChanged(string listName, string paramName, string value)
            {
                changes.Add(paramName + "=" + value);
            }

            public void eventTriggered(string listName, string paramName)
            {
                changes.Add(paramName + "!");
            }

            public string Next()
            {
                string change;
                Assert.True(changes.TryTake(out change, 5000), "no callback");
                return change;
            }
        }

        static void Wait(Func<bool> condition, string what)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition(), what);
        }

        [Fact]
        public void MirroredParameterIsKeptInStepBothWays()
        {
            var other = new OtherClient(address);
            other.server.subscribe("UT", "SAPS_masterId");
            var master = (ParameterDocValue<string>)ParameterMaker.sGet().createServerMirrorParameter("UT", "SAPS_masterId", ParameterType.STRING, SendBehavior.ALWAYS);
            var heard = new BlockingCollection<string>();
            master.AddValueListener((sender, args) => heard.Add(master.paramValue));

            master.paramValue = "host 1";
            Assert.Equal("SAPS_masterId=host 1", other.Next());

            other.server.setParameter("UT", "SAPS_masterId", "host 2");
            string value;
            Assert.True(heard.TryTake(out value, 5000));
            Assert.Equal("host 1", value);
            Assert.True(heard.TryTake(out value, 5000));
            Assert.Equal("host 2", value);

            var reload = (ParameterDocEvent)ParameterMaker.sGet().createServerMirrorParameter("UT", "logArchiveRequestReload", ParameterType.String, SendBehavior.PROCESSED);
            other.server.subscribe("UT", "logArchiveRequestReload");
            reload.TriggerEvent(this, EventArgs.Empty);
            Assert.Equal("logArchiveRequestReload!", other.Next());
        }

        [Fact]
        public void UploadedFileLandsInTheServerFolder()
        {
            string local = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".scn");
            File.WriteAllText(local, "scenario");
            try
            {
                Assert.True(NetClientManager.sGet().uploadFileAndWait(local, "Scenarios\\a.scn"));
                Assert.Equal("scenario", File.ReadAllText(Path.Combine(folder, "Scenarios", "a.scn")));
                Assert.False(NetClientManager.sGet().uploadFileAndWait(local + ".missing", "Scenarios\\b.scn"));
            }
            finally
            {
                File.Delete(local);
            }
        }

        [Fact]
        public void StartingAScenarioChangesSimulationIdOnEveryClient()
        {
            var other = new OtherClient(address);
            other.server.subscribe("UT", "simulationID");
            var simulationId = (ParameterDocValue<int>)ParameterMaker.sGet().createServerMirrorParameter("UT", "simulationID", ParameterType.STRING, SendBehavior.ALWAYS);
            int before = NetClientManager.sGet().getSimulationID();

            NetClientManager.sGet().startScenario("a.scn", "user", "default.ricfg", "host 1");

            Assert.Equal("simulationID=" + (before + 1), other.Next());
            Wait(() => simulationId.paramValue == before + 1, "simulationID mirror");
            Assert.Equal(before + 1, NetClientManager.sGet().getSimulationID());
        }

        [Fact]
        public void LostConnectionIsSeenAndReconnectWithOldJobsRestoresCallbacks()
        {
            var seconds = (ParameterVariableInteger)ParameterMaker.sGet().createServerMirrorParameter("UT", "seconds", ParameterType.INT, SendBehavior.ALWAYS);
            int lost = 0;
            EventHandler onLost = (sender, args) => Interlocked.Increment(ref lost);
            NetClientManager.sGet().ConnectionLost += onLost;
            try
            {
                host.Abort();
                Wait(() => !NetClientManager.sGet().isServerConnectionOk(), "connection check");
                Wait(() => lost == 1, "lost event");

                host = Program.open(service, port);
                Assert.True(NetClientManager.sGet().connect(address), "reconnect");
                NetClientManager.sGet().addOldJobs();
                // The restored callback brings the counting seconds of a started patient.
                NetClientManager.sGet().startPatient("patient", "default.ricfg", "host 1");
                Wait(() => seconds.paramValue >= 1, "restored callback");
                Assert.Equal(1, lost);
            }
            finally
            {
                NetClientManager.sGet().ConnectionLost -= onLost;
            }
        }
    }
}
