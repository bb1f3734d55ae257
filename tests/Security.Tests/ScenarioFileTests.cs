/*
 * Checks that the class factory turns scenario XML into typed objects read from a string, a stream
 * or a temporary file. Each test builds its XML inline with the shared namespace declarations and
 * casts the factory's result to the expected root class. It then asserts on attributes, child
 * collections, enumerations, choice members and optional values. Optional members are read through
 * their IsValid flags, because reading an unset one throws. The last test checks that the factory
 * throws on an unknown root name, a foreign namespace or an unlisted enumeration word.
 */
using System.IO;
using System.Linq;
using System.Text;
using LiquidTechnologies.Runtime.Net40;
using Xunit;
using Zalrevel.ScenarioFileLib;
using ClassFactory = Zalrevel.ScenarioFile.ClassFactory;

namespace Security.Tests
{
    public class ScenarioFileTests
    {
        /// <summary>
        /// Both declarations are needed. The factory matches the root by namespace, as the refusal
        /// test shows, and the xsi prefix lets xsi:type pick a derived class for an abstract
        /// element.
        /// </summary>
        const string Ns = "xmlns=\"http://www.zalrevel.com/Scenario\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";

        [Fact]
        public void ScenarioFileLoadsItsTreeWithChoiceAbstractTypeAndEnums()
        {
            // The XML gives one handler with two execution elements. The first holds two Condition
            // choices: a timeout, and an abstract EventCondition resolved through xsi:type.
            var scenario = (ScenarioFile)ClassFactory.FromXml(
                "<ScenarioFile " + Ns + " Version='3'><StartExecutionElementStorageId>1</StartExecutionElementStorageId>" +
                "<Handlers><Handler Active='false'><ExecutionElement StorageId='1'><DisplayName Lang='en'>Obstructed</DisplayName><Conditions>" +
                "<Condition><TimeoutCondition Transition='MAIN_PATH' NextExecutionElementStorageId='2' Seconds='120'/></Condition>" +
                "<Condition><EventCondition xsi:type='EventCountConditionType' Transition='SIDE_TRACK' IdToTest='HeadTilt' Limit='2' TestOperator='GREATER_EQUAL'/></Condition>" +
                "</Conditions></ExecutionElement><ExecutionElement StorageId='2'/><Name>Main</Name></Handler></Handlers>" +
                "<UserDefinedVariables><VariableDefinition><Name>Attempts</Name><Type>INT</Type></VariableDefinition></UserDefinedVariables></ScenarioFile>");

            Assert.Equal(3u, scenario.Version);
            // No monitor layout appears in the XML, so the flag for that optional member stays
            // false.
            Assert.False(scenario.IsValidMonitorLayout);
            Assert.Equal(1u, scenario.StartExecutionElementStorageId);
            HandlerExecutionElementsType handler = scenario.Handlers.HandlerCol.Single();
            Assert.False(handler.Active);
            Assert.Equal("Main", handler.Name.PrimitiveValue);
            ExecutionElementType first = handler.ExecutionElementCol.First();
            // Execution elements keep document order, so the storage ids read 1 then 2.
            Assert.Equal(new uint[] { 1, 2 }, handler.ExecutionElementCol.Select(e => e.StorageId));
            Assert.Equal("en", first.DisplayName.Lang);
            Assert.Equal("Obstructed", first.DisplayName.PrimitiveValue);

            AnyConditionType[] conditions = first.Conditions.ConditionCol.ToArray();
            // ChoiceSelectedElement names the one child actually present inside Condition, and the
            // choice member that is not chosen reads as null.
            Assert.Equal("TimeoutCondition", conditions[0].ChoiceSelectedElement);
            Assert.Equal(120u, conditions[0].TimeoutCondition.Seconds);
            Assert.Equal(Enumerations.TransitionEnum.MAIN_PATH, conditions[0].TimeoutCondition.Transition);
            Assert.Null(conditions[0].EventCondition);

            // The EventCondition property holds the derived class named by xsi:type, so Limit and
            // TestOperator can only be reached after the IsType cast.
            var counted = Assert.IsType<EventCountConditionType>(conditions[1].EventCondition);
            Assert.Null(conditions[1].TimeoutCondition);
            Assert.Equal(Enumerations.TransitionEnum.SIDE_TRACK, counted.Transition);
            Assert.Equal(2, counted.Limit);
            Assert.Equal(Enumerations.ConditionOperatorEnum.GREATER_EQUAL, counted.TestOperator);
            Assert.False(counted.IsValidTimerId);
            // TimerId was not given in the XML, and reading the unset member throws instead of
            // returning a default, so callers must check IsValidTimerId first.
            Assert.Throws<LtInvalidStateException>(() => counted.TimerId);

            // The schema word INT maps to the enumeration member int_.
            Assert.Equal(Enumerations.VariableTypeEnum.int_, scenario.UserDefinedVariables.VariableDefinitionCol.Single().Type);
        }

        [Fact]
        public void MedicalEventLibraryLoadsFromAStream()
        {
            string xml = "<MedicalEventLibrary " + Ns + " SchemaVersion='2' LibraryVersion='1.4'><ViewItems Key='5'>" +
                "<ViewItem><BoolEvent Id='Zalrevel.Event.Airway.Open' PreselectedValue='1'/></ViewItem>" +
                "<ViewItem><Event xsi:type='EventType' Id='Zalrevel.Event.Cpr'/></ViewItem></ViewItems></MedicalEventLibrary>";
            MedicalEventLibrary library;
            // The stream is disposed right after loading, so the factory has to read everything it
            // needs before it returns.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                library = (MedicalEventLibrary)ClassFactory.FromXmlStream(stream);

            Assert.Equal(2u, library.SchemaVersion);
            Assert.Equal("1.4", library.LibraryVersion);
            AnyViewItemType[] items = library.ViewItems.ViewItemCol.ToArray();
            Assert.Equal(5u, library.ViewItems.Key);
            // PreselectedValue='1' is read as true, following the XML Schema boolean forms.
            Assert.True(items[0].BoolEvent.PreselectedValue);
            Assert.Equal("Zalrevel.Event.Airway.Open", items[0].BoolEvent.Id);
            // The Event element is reached through the member event_, and xsi:type='EventType'
            // resolves it to the base event class.
            Assert.Equal("Zalrevel.Event.Cpr", Assert.IsType<EventType>(items[1].event_).Id);
        }

        [Fact]
        public void ScenarioInfoLoadsFromAFile()
        {
            // A random file name in the temp folder keeps runs from colliding, and the finally
            // block deletes the file even when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(path, "<ScenarioInfo " + Ns + " Version='2'><ScenarioType>Adult</ScenarioType>" +
                "<DefaultLanguage>en</DefaultLanguage><AlternativeLanguage>de</AlternativeLanguage><AlternativeLanguage>nb</AlternativeLanguage>" +
                "<TargetedManikin>SimMan3G</TargetedManikin><AllowedManikins><Name>SimMan3G</Name><Name>SimMan</Name></AllowedManikins>" +
                "<EstimatedMinutesToRun> 25 </EstimatedMinutesToRun></ScenarioInfo>");
            try
            {
                var info = (ScenarioInfo)ClassFactory.FromXmlFile(path);
                Assert.Equal("Adult", info.ScenarioType);
                // Repeated AlternativeLanguage elements gather into one collection in document
                // order, and DefaultLanguage stays separate.
                Assert.Equal(new[] { "de", "nb" }, info.AlternativeLanguageCol);
                Assert.Equal(new[] { "SimMan3G", "SimMan" }, info.AllowedManikins.NameCol);
                // The padded text ' 25 ' loads and prints as 25, so the surrounding whitespace is
                // dropped for this value.
                Assert.Equal("25", info.EstimatedMinutesToRun.ToString());
                // EstimatedMinutesToDebrief was left out of the XML, so its flag is false.
                Assert.False(info.IsValidEstimatedMinutesToDebrief);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ScenarioPatientReadsElementEnumsAndNumbers()
        {
            // Most of the patient's values are child elements, and only ShowAgeInLearnerBrief is
            // given as an attribute.
            var patient = (ScenarioPatient)ClassFactory.FromXml("<ScenarioPatient " + Ns + " ShowAgeInLearnerBrief='false'>" +
                "<Name>Ann</Name><Age>34</Age><AgeUnit>YEAR</AgeUnit><Weight>61.5</Weight><WeightUnit>KG</WeightUnit>" +
                "<Height>170</Height><HeightUnit>CM</HeightUnit><Sex>FEMALE</Sex><ShowAtStart>true</ShowAtStart></ScenarioPatient>");

            Assert.Equal("Ann", patient.Name);
            Assert.Equal(34, patient.Age);
            // 61.5 is exactly representable as a double, so exact equality holds.
            Assert.Equal(61.5, patient.Weight);
            Assert.Equal(Enumerations.SexEnum.FEMALE, patient.Sex);
            Assert.Equal(Enumerations.WeightUnitEnum.KG, patient.WeightUnit);
            Assert.False(patient.ShowAgeInLearnerBrief);
            Assert.True(patient.ShowAtStart);
            Assert.False(patient.IsValidPictureFile);
        }

        [Fact]
        public void UnknownRootAndUnknownEnumTextAreRefused()
        {
            // Scenario is not a known root name, even in the right namespace.
            Assert.Throws<LtException>(() => ClassFactory.FromXml("<Scenario " + Ns + "/>"));
            // The right root name under a different namespace URI is refused as well.
            Assert.Throws<LtException>(() => ClassFactory.FromXml("<ScenarioPatient xmlns='http://www.zalrevel.example/Scenario'/>"));
            // YEARS is not a listed AgeUnit word (YEAR is), so reading the value fails with
            // LtInvalidValueException.
            Assert.Throws<LtInvalidValueException>(() => ClassFactory.FromXml("<ScenarioPatient " + Ns + "><Name>A</Name><Age>1</Age><AgeUnit>YEARS</AgeUnit></ScenarioPatient>"));
        }
    }
}
