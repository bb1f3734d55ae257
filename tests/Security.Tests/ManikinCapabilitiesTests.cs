/*
 * Checks the manikin capabilities model against the ResponseCapabilities.xml shipped beside its
 * assembly. The model answers which responses a manikin supports, their numeric ranges and
 * defaults, their choices and number maps, their data types, the manikin groups, and whether a set
 * value is compatible. The last test loads the same file with ClassFactory and checks its raw
 * structure, which shows where the model's merged answers come from. Every expected value depends
 * on that data file.
 */
using System.IO;
using System.Linq;
using ManikinCapabilitiesHelperCsNet;
using Xunit;
using Zalrevel.ManikinCapabilitiesHelper;
using Zalrevel.ManikinCapabilitiesLib;
using AllResponsesEnum = Zalrevel.ScenarioFileLib.Enumerations.AllResponsesEnum;
using SetTypeEnum = Zalrevel.ScenarioFileLib.Enumerations.SetTypeEnum;
using Manikin = Zalrevel.ManikinCapabilitiesLib.Enumerations.ManikinNameEnum;

namespace Security.Tests
{
    // Answers computed from the ResponseCapabilities.xml that ships with 003 next to its assembly.
    public class ManikinCapabilitiesTests
    {
        /// <summary>
        /// The file sits in the directory of the assembly that defines ManikinCapabilitiesModel;
        /// only the ClassFactory test reads it directly.
        /// </summary>
        static readonly string DataFile = Path.Combine(Path.GetDirectoryName(typeof(ManikinCapabilitiesModel).Assembly.Location), "ResponseCapabilities.xml");

        /// <summary>
        /// Each access calls ManikinCapabilitiesModel.get(), so the tests hold no model of their
        /// own.
        /// </summary>
        static ManikinCapabilitiesModel Model
        {
            get { return ManikinCapabilitiesModel.get(); }
        }

        /// <summary>
        /// Compares min, max and default as one array, so a failure reports all three values
        /// together.
        /// </summary>
        static void AssertRange(ResponseRange range, double min, double max, double defaultValue)
        {
            Assert.Equal(new[] { min, max, defaultValue }, new[] { range.Min, range.Max, range.Default });
        }

        /// <summary>
        /// Trismus is left out only for SimBaby, while heart rate and TOF count stay available on
        /// SimBaby.
        /// </summary>
        [Fact]
        public void HasFeatureFollowsTheNotSupportedOnList()
        {
            Assert.False(Model.HasFeature(AllResponsesEnum.ZalrevelResponseAirwayTrismus, Manikin.SimBaby));
            Assert.True(Model.HasFeature(AllResponsesEnum.ZalrevelResponseAirwayTrismus, Manikin.SimMan3G));
            Assert.True(Model.HasFeature(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimBaby));
            Assert.True(Model.HasFeature(AllResponsesEnum.ZalrevelResponseTOFCount, Manikin.SimBaby));
        }

        [Fact]
        public void GetRangeTakesManikinAndDependentSettingsFirst()
        {
            AssertRange(Model.GetRange(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimMan3G), 0, 300, 80);
            AssertRange(Model.GetRange(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimBaby), 0, 350, 140);
            // Systolic pressure depends on another setting: "SINUS" gives per-manikin ranges,
            // "OFF" collapses to 0,0,0, and with no dependent value the range is null.
            AssertRange(Model.GetRange(AllResponsesEnum.ZalrevelResponseBloodPressureSystolic_mmHg, Manikin.SimMan, "SINUS"), 40, 300, 120);
            AssertRange(Model.GetRange(AllResponsesEnum.ZalrevelResponseBloodPressureSystolic_mmHg, Manikin.SimBaby, "SINUS"), 20, 150, 70);
            AssertRange(Model.GetRange(AllResponsesEnum.ZalrevelResponseBloodPressureSystolic_mmHg, Manikin.SimMan, "OFF"), 0, 0, 0);
            Assert.Null(Model.GetRange(AllResponsesEnum.ZalrevelResponseBloodPressureSystolic_mmHg, Manikin.SimMan));
        }

        [Fact]
        public void GetChoicesTakesTheManikinsRangeThenTheDataTypesNames()
        {
            // SimMan3G offers all three eyelid states, but SimBaby's own range leaves out
            // HALF_OPEN.
            Assert.Equal(new[] { "CLOSED", "HALF_OPEN", "WIDE_OPEN" }, Model.GetChoices(AllResponsesEnum.ZalrevelResponseEyesEyelidStatus, Manikin.SimMan3G));
            Assert.Equal(new[] { "CLOSED", "WIDE_OPEN" }, Model.GetChoices(AllResponsesEnum.ZalrevelResponseEyesEyelidStatus, Manikin.SimBaby));
            Assert.Equal(7, Model.GetChoices(AllResponsesEnum.ZalrevelResponseEyesBlinkRate, Manikin.SimBaby).Count);
            Assert.Null(Model.GetChoices(AllResponsesEnum.ZalrevelResponseEyesBlinkRate, true, Manikin.SimBaby));
            // A response the capabilities do not list has no choices.
            Assert.Empty(Model.GetEnumChoices(typeof(Zalrevel.ScenarioFileLib.Enumerations.EyelidStatusEnum), AllResponsesEnum.ZalrevelResponseTOFCount, Manikin.SimBaby));
        }

        [Fact]
        public void GetEnumMapMapsTheManikinsChoicesToNumbers()
        {
            // SimBaby's lung compliance choices are "1" and "3". LookUp maps a choice to its
            // number ("3" gives "50"), returns null for a choice outside the map ("2"), and
            // ReverseLookUp maps a number back to a choice ("90" gives "1").
            IEnumMap map = Model.GetEnumMap(AllResponsesEnum.ZalrevelResponseAirwayLungComplianceRight_Percent, Manikin.SimBaby);
            Assert.Equal(new[] { "1", "3" }, map.GetChoices().Select(c => c.Name));
            Assert.Equal("50", map.LookUp("3"));
            Assert.Null(map.LookUp("2"));
            Assert.Equal("1", map.ReverseLookUp("90"));
        }

        [Fact]
        public void GetDataTypeTellsRelativeSettingAndMapping()
        {
            bool relative, mapping;
            // Both responses are Double, but heart rate is set relatively and not mapped, while
            // lung compliance is mapped (see the enum map test) and not relative.
            Assert.Equal("Double", Model.GetDataType(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimMan, out relative, out mapping));
            Assert.True(relative);
            Assert.False(mapping);
            Assert.Equal("Double", Model.GetDataType(AllResponsesEnum.ZalrevelResponseAirwayLungComplianceRight_Percent, Manikin.SimMan, out relative, out mapping));
            Assert.False(relative);
            Assert.True(mapping);
        }

        [Fact]
        public void GroupsComeFromTheManikinGroups()
        {
            // Members come back in the file's order. A manikin name is not a group, yet
            // ManikinSameOrInGroup accepts a manikin's own name.
            Assert.Equal(new[] { Manikin.SimMan3G, Manikin.SimMan }, Model.GetGroup("AdultManikins").ToArray());
            Assert.Null(Model.GetGroup("SimMan"));
            Assert.True(Model.ManikinSameOrInGroup(Manikin.SimMan, "AdultManikins"));
            Assert.False(Model.ManikinSameOrInGroup(Manikin.SimBaby, "AdultManikins"));
            Assert.True(Model.ManikinSameOrInGroup(Manikin.SimBaby, "SimBaby"));
        }

        [Fact]
        public void IsCompatibleChecksSupportChoicesAndRange()
        {
            // An unsupported feature is reported first. "yes" and HALF_OPEN are not among the
            // allowed choices. 310 exceeds SimMan3G's 300 for an absolute set but is within
            // SimBaby's 350. With SET_ADD, "ten" still fails as a number while "310" passes.
            Assert.Equal(CompatibilityStatusEnum.FeatureNotSupported, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseAirwayTrismus, Manikin.SimBaby, SetTypeEnum.SET_ABSOLUTE, "true"));
            Assert.Equal(CompatibilityStatusEnum.ValueNotAllowed, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseAirwayTrismus, Manikin.SimMan, SetTypeEnum.SET_ABSOLUTE, "yes"));
            Assert.Equal(CompatibilityStatusEnum.ValueNotAllowed, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseEyesEyelidStatus, Manikin.SimBaby, SetTypeEnum.SET_ABSOLUTE, "HALF_OPEN"));
            Assert.Equal(CompatibilityStatusEnum.ValueOutOfRange, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimMan3G, SetTypeEnum.SET_ABSOLUTE, "310"));
            Assert.Equal(CompatibilityStatusEnum.ValueOutOfRange, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimMan3G, SetTypeEnum.SET_ADD, "ten"));
            Assert.Equal(CompatibilityStatusEnum.Compatible, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimBaby, SetTypeEnum.SET_ABSOLUTE, "310"));
            Assert.Equal(CompatibilityStatusEnum.Compatible, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm, Manikin.SimMan3G, SetTypeEnum.SET_ADD, "310"));
            Assert.Equal(CompatibilityStatusEnum.Compatible, Model.IsCompatible(AllResponsesEnum.ZalrevelResponseEyesEyelidStatus, Manikin.SimBaby, SetTypeEnum.SET_ADD, "WIDE_OPEN"));
        }

        [Fact]
        public void ClassFactoryLoadsTheSameFile()
        {
            // The loader returns the raw model, so the result is cast to ManikinCapabilities to
            // reach its collections.
            var capabilities = (ManikinCapabilities)Zalrevel.ManikinCapabilities.ClassFactory.FromXmlFile(DataFile);
            Assert.Equal("AdultManikins", capabilities.ManikinGroupCol.Single().Name);
            ResponseType heartRate = capabilities.Responses.ResponseCol.Single(r => r.Id == "Zalrevel.Response.Ecg.HeartRate_bpm");
            Assert.Equal(0, heartRate.Decimals);
            Assert.False(heartRate.IsValidSignificantChange);
            // The general maximum stays 300 here, and the 350 seen earlier comes from the single
            // SimBaby entry, so GetRange merges the two.
            Assert.Equal(300, heartRate.ResponseType_Choice.ResponseType_Choice_Seq.Settings.SettingsType_Choice.NumericRange.Max);
            Assert.Null(heartRate.ResponseType_Choice.DependentSettingsGroup);
            Assert.Equal("SimBaby", heartRate.ResponseType_Choice.ResponseType_Choice_Seq.ManikinSpecificSettingsCol.Single().Manikin);
        }
    }
}
