/*
 * Combines the event and view-item contracts with a filter tag, a no-value reporting switch and a
 * unit, each paired with an IsValid flag, plus an unset-event object.
 */
using System;

namespace Zalrevel.ScenarioFileLib
{
    public interface IValueEventType : IEventType, IViewItemType, LiquidTechnologies.Runtime.Net40.XmlObjectInterface, System.ICloneable
    {
		string FilterTag {get; set;}
		bool IsValidFilterTag{get;set;}
		bool AllowReportWithoutValue {get; set;}
		bool IsValidAllowReportWithoutValue{get;set;}
		string Unit {get; set;}
		bool IsValidUnit{get;set;}
		Zalrevel.ScenarioFileLib.UnsetEventType UnsetEvent {get; set;}

    } // end interface IValueEventType
} // end namespace ScenarioFileLib
