/*
 * Optionally writes a new package, then prints the package's header, whether it is a SimStore
 * scenario and its licence check. It exits with 2 when there are no arguments, 1 when the header
 * cannot be read, and 0 otherwise.
 */
using System;
using Lannoro;
using Lannoro.Client;

namespace LannoroPackage
{
	/// <summary>
	/// Prints the header of a scenario package: LannoroPackage.exe [-create] file
	/// (-create first writes a new package there with Scenario.Create).
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.WriteLine("usage: LannoroPackage.exe [-create] <package>");
				return 2;
			}
			// The package is always the last argument, so both "-create file" and "file" work.
			string file = args[args.Length - 1];
			LannoroManager.RegisterLogWriteCallback(delegate(string s) { Console.Error.Write("log: " + s); });

			if (args[0] == "-create")
			{
				Scenario.ScenarioHeader created = new Scenario.ScenarioHeader();
				created.guid = Guid.NewGuid();
				created.revision = 1;
				created.tweakable = true;
				created.comment = "Example package";
				// The object Create returns is closed at once; after this the package is only read
				// back from the file.
				Scenario.Create(file, "puts \"Hello\"\n", created).Close();
			}

			Console.WriteLine("package:    " + file);
			Console.WriteLine("simstore:   " + LannoroManager.IsSimStoreScenario(file));
			Scenario.ScenarioHeader header;
			try
			{
				// Any exception here is reported only by its type name, and nothing after it, the
				// licence check included, runs.
				header = Scenario.LoadHeaderDirect(file);
			}
			catch (Exception e)
			{
				Console.WriteLine("header:     unreadable (" + e.GetType().Name + ")");
				return 1;
			}
			Console.WriteLine("guid:       " + header.guid);
			Console.WriteLine("revision:   " + header.revision);
			Console.WriteLine("practice:   " + header.practice);
			Console.WriteLine("tweakable:  " + header.tweakable);
			Console.WriteLine("tweaked:    " + header.tweaked);
			Console.WriteLine("comment:    " + header.comment);
			Console.WriteLine("licence:    " + LannoroManager.CheckLicense(file));
			return 0;
		}
	}
}
