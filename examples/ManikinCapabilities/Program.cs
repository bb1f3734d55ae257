/*
 * Lists, for one manikin, every response the capabilities model has a data type for. Each is
 * printed either as not supported or with its data type, whether it can be set relative, its range
 * and its choices. A wrong or missing argument prints the valid manikin names and exits with 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ManikinCapabilitiesHelperCsNet;
using Zalrevel.ManikinCapabilitiesHelper;
using Zalrevel.ScenarioFileLib;
using AllResponsesEnum = Zalrevel.ScenarioFileLib.Enumerations.AllResponsesEnum;
using ManikinEnumerations = Zalrevel.ManikinCapabilitiesLib.Enumerations;

namespace ManikinCapabilitiesExample
{
    /// <summary>
    /// Prints, for the manikin named on the command line, each response that ResponseCapabilities.xml
    /// describes: whether the manikin has it, its data type, and its range or choices.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // Exactly one argument, and it must be one of the manikin enum names.
            if (args.Length != 1 || !ManikinEnumerations.ManikinNameEnumNames().Contains(args[0]))
            {
                Console.Error.WriteLine("usage: ManikinCapabilitiesExample.exe <manikin>, one of: " + string.Join(", ", ManikinEnumerations.ManikinNameEnumNames().Cast<string>()));
                return 2;
            }
            ManikinEnumerations.ManikinNameEnum manikin = ManikinEnumerations.ManikinNameEnumFromString(args[0]);
            ManikinCapabilitiesModel model = ManikinCapabilitiesModel.get();
            Console.WriteLine(manikin);
            // Enum.GetValues gives one entry per name, so values with several names would repeat;
            // Distinct prints each value once.
            foreach (AllResponsesEnum response in Enum.GetValues(typeof(AllResponsesEnum)).Cast<AllResponsesEnum>().Distinct())
            {
                bool canBeSetRelative, hasMapping;
                string dataType = model.GetDataType(response, manikin, out canBeSetRelative, out hasMapping);
                // A response with no data type for this manikin is skipped silently, unlike an
                // unsupported one.
                if (dataType == null)
                    continue;
                if (!model.HasFeature(response, manikin))
                {
                    Console.WriteLine("  {0}: not supported", Enumerations.AllResponsesEnumToString(response));
                    continue;
                }
                // For example, data type "double" with relative setting, a range 0 to 100, default
                // 50 and 1 decimal prints "double, can be set relative, 0 to 100, default 50, 1
                // decimals".
                string text = dataType + (canBeSetRelative ? ", can be set relative" : "");
                ResponseRange range = model.GetRange(response, manikin);
                if (range != null)
                    text += string.Format(", {0} to {1}, default {2}, {3} decimals", range.Min, range.Max, range.Default, range.Decimals);
                List<string> choices = model.GetChoices(response, manikin);
                // An empty choice list is treated like no list and adds nothing.
                if (choices != null && choices.Count > 0)
                    text += ", choices " + string.Join(" ", choices);
                Console.WriteLine("  {0}: {1}", Enumerations.AllResponsesEnumToString(response), text);
            }
            return 0;
        }
    }
}
