using System;
using System.IO;
using System.Threading;
using NetClientLib;
using ObsaVex;

namespace ObsaVexSession
{
    /// <summary>
    /// Runs a session through ObsaVex: connects to the simulation server named in App.config,
    /// starts a scenario there (its argument: a name in the user's scenario folder or a full path; without
    /// one, an example it writes) and prints the simulation id and time. "router" starts the
    /// baseboard router of App.config instead.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "router")
            {
                BaseboardRouter.StartRouter();
                Console.WriteLine("Routing; press Enter to stop.");
                Console.ReadLine();
                Environment.Exit(0);
            }

            if (!NetClientManager.sGet().connect())
            {
                Console.WriteLine("No simulation server at the address of App.config.");
                return 1;
            }
            SessionManager.get().ConnectionObtained(NetClientManager.sGet());
            UserManager.get().ConnectionObtained(NetClientManager.sGet());
            UserManager.get().init(Environment.UserName);

            // As startScenario reads it: a name in the user's scenario folder, or a full path.
            string scenario = Path.Combine(FolderManager.get().getLocalScenarioDirectory(), args.Length > 0 ? args[0] : "example.scx");
            if (args.Length > 0 && !File.Exists(scenario))
            {
                Console.WriteLine("No scenario " + scenario);
                return 3;
            }
            if (!File.Exists(scenario))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(scenario));
                File.WriteAllText(scenario, "<scenario name=\"example\"/>");
            }
            if (!ObsaVex.LicenseManager.HasLicenseForScenario(scenario))
            {
                Console.WriteLine("No licence for " + scenario);
                return 2;
            }

            int before = SessionManager.get().getCurrentSimulationID();
            SessionManager.get().startScenario(scenario);
            for (int wait = 0; wait < 50 && SessionManager.get().getCurrentSimulationID() == before; wait++)
            {
                Thread.Sleep(100);
            }
            Thread.Sleep(1500);

            Console.WriteLine("Scenario:      " + Path.GetFileName(scenario));
            Console.WriteLine("Simulation id: " + SessionManager.get().getCurrentSimulationID());
            Console.WriteLine("Time:          " + SessionManager.get().getSimulationTime() + " s");
            Console.WriteLine("Master:        " + MasterManager.get().masterClientDoc.paramValue
                + (SessionManager.get().isMasterClient() ? " (this client)" : ""));
            Console.WriteLine("Master clock:  " + MasterManager.get().getMastersNowAsString(false, true));
            NetClientManager.sGet().terminateClient();
            return 0;
        }
    }
}
