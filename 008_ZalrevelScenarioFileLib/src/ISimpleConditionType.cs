/*
 * Extends the condition contract with an identifier to test, a TrueWhen rule and whole-second
 * timing and timer settings. Most of these settings come with a settable IsValid flag, but
 * IdToTest and TrueWhen have none.
 */
using System;

namespace Zalrevel.ScenarioFileLib
{
    public interface ISimpleConditionType : IConditionType, LiquidTechnologies.Runtime.Net40.XmlObjectInterface, System.ICloneable
    {
		string IdToTest {get; set;}
		Zalrevel.ScenarioFileLib.Enumerations.TrueWhenEnum TrueWhen {get; set;}
		uint MustBeTrueFor_Seconds{get; set;}
		bool IsValidMustBeTrueFor_Seconds{get;set;}
		uint Timeout_Seconds{get; set;}
		bool IsValidTimeout_Seconds{get;set;}
		Zalrevel.ScenarioFileLib.Enumerations.TimeoutEnum TypeOfTimeout {get; set;}
		bool IsValidTypeOfTimeout{get;set;}
		string TimerId {get; set;}
		bool IsValidTimerId{get;set;}

    } // end interface ISimpleConditionType
} // end namespace ScenarioFileLib
