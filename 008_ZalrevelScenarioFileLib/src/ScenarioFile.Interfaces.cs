/*
 * Declares the property contracts of the condition, drug-condition, event and execution-elements
 * classes, each of which is also an XmlObjectInterface and ICloneable. Transition,
 * NextExecutionElementStorageId and RouteEnumId each come paired with a settable IsValid flag.
 */
using System;
using LiquidTechnologies.Runtime.Net40;
using static Zalrevel.ScenarioFileLib.Enumerations;

namespace Zalrevel.ScenarioFileLib
{
	public interface IConditionType : XmlObjectInterface, ICloneable
	{
		TransitionEnum Transition {get; set; }    

		bool IsValidTransition {get; set; }

		uint NextExecutionElementStorageId {get; set; }    

		bool IsValidNextExecutionElementStorageId {get; set; }

		global::Zalrevel.ScenarioFileLib.TranslatableStringType Description {get; set; }    

		global::Zalrevel.ScenarioFileLib.ResponseGroupType Response {get; set; }    
	}
}

namespace Zalrevel.ScenarioFileLib
{
	/// <summary>
	/// Extends ISimpleConditionType, in step with the factory chain that resolves drug conditions
	/// under simple conditions.
	/// </summary>
	public interface IDrugConditionType : ISimpleConditionType
	{
		string RouteEnumId {get; set; }    

		bool IsValidRouteEnumId {get; set; }
	}
}

namespace Zalrevel.ScenarioFileLib
{
	/// <summary>
	/// Extends IViewItemType, which lets IViewItemTypeCreateObject return event objects.
	/// </summary>
	public interface IEventType : IViewItemType
	{
		global::Zalrevel.ScenarioFileLib.TranslatableStringType LogMessage {get; set; }    
	}
}

namespace Zalrevel.ScenarioFileLib
{
	public interface IExecutionElementsType : XmlObjectInterface, ICloneable
	{
		global::Zalrevel.ScenarioFile.XmlObjectCollection<ExecutionElementType> ExecutionElementCol { get;  } 
	}
}
