/*
 * Maps a type name, read from an element with GetElementType, to a new instance of the matching
 * concrete class behind one of several interfaces. Each method tests candidate names in order and
 * keeps the first hit, because every test after the first also requires oNewObject to still be
 * null. Several methods hand unmatched names to a narrower method, which forms chains: conditions
 * go on to simple conditions and then to drug conditions, and view items go on to events and then
 * to value events. An empty type name returns the interface's base class at once. An unknown name,
 * or a known name in another namespace, yields null rather than an exception.
 */
using System.Xml;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib
{
	/// <summary>
	/// Holds only static creators. Each creator just constructs an object and never reads the
	/// element's content, so nothing here fills in the new object.
	/// </summary>
	public class ClassFactory : ClassFactoryBase
	{
		/// <summary>
		/// Builds the base, Or, Timeout and And condition classes itself and reaches the
		/// simple-condition classes through ISimpleConditionTypeCreateObject; it returns null when
		/// nothing matches.
		/// </summary>
		public static IConditionType IConditionTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			IConditionType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			// With no type name, the element is taken as the base ConditionType; this path skips
			// the namespace test that every named match below applies.
			if( ElementType == "" ) 
			{
				return new ConditionType();
			}

			// GetElementTypeNamespaceUri is read again in each test, so a matching name under any
			// other namespace URI falls through every test and can end as null.
			if( oNewObject == null && ElementType == "ConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ConditionType();

			}

			if( oNewObject == null && ElementType == "SimpleConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SimpleConditionType();

			}
			
			// Delegation happens only after the empty-name return, so the callee never takes its
			// own empty-name shortcut. It either finds a simple-condition subtype or returns null,
			// which leaves the Or, Timeout and And tests below to run. Example:
			// 'DrugAmountConditionType' misses here, passes through
			// ISimpleConditionTypeCreateObject and is built by IDrugConditionTypeCreateObject.
			if ( oNewObject == null )
			{
				oNewObject = ISimpleConditionTypeCreateObject(xmlParent); 
			}
			
			if( oNewObject == null && ElementType == "OrConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.OrConditionType();

			}

			if( oNewObject == null && ElementType == "TimeoutConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TimeoutConditionType();

			}

			if( oNewObject == null && ElementType == "AndConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.AndConditionType();

			}

			// Null when the name matched no class in this chain or when the namespace differed.
			return oNewObject;
		}

		/// <summary>
		/// Resolves only the drug-condition family: the base drug condition and its amount and
		/// infusion variants. It is the last delegate of the condition chain.
		/// </summary>
		public static IDrugConditionType IDrugConditionTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			IDrugConditionType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			if( ElementType == "" ) 
			{
				return new DrugConditionType();
			}

			if( oNewObject == null && ElementType == "DrugConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugConditionType();

			}

			if( oNewObject == null && ElementType == "DrugAmountConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugAmountConditionType();

			}

			if( oNewObject == null && ElementType == "DrugInfusionConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugInfusionConditionType();

			}

			// Returns null for any other name, which lets ISimpleConditionTypeCreateObject go on
			// to its remaining tests.
			return oNewObject;
		}

		/// <summary>
		/// Builds the base, value, drug and unset event classes here. The double, int, enum, bool
		/// and string events are resolved by IValueEventTypeCreateObject.
		/// </summary>
		public static IEventType IEventTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			IEventType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			if( ElementType == "" ) 
			{
				return new EventType();
			}

			if( oNewObject == null && ElementType == "EventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventType();

			}

			if( oNewObject == null && ElementType == "ValueEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ValueEventType();

			}
			
			// Reached for any name other than EventType and ValueEventType. If the value-event
			// creator also returns null, the DrugEventType and UnsetEventType tests still run.
			if ( oNewObject == null )
			{
				oNewObject = IValueEventTypeCreateObject(xmlParent); 
			}

			if( oNewObject == null && ElementType == "DrugEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugEventType();

			}

			if( oNewObject == null && ElementType == "UnsetEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.UnsetEventType();

			}

			return oNewObject;
		}

		/// <summary>
		/// Has only two candidates, the base execution-elements class and its handler variant, and
		/// does no delegation.
		/// </summary>
		public static IExecutionElementsType IExecutionElementsTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			IExecutionElementsType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			if( ElementType == "" ) 
			{
				return new ExecutionElementsType();
			}

			if( oNewObject == null && ElementType == "ExecutionElementsType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ExecutionElementsType();

			}

			if( oNewObject == null && ElementType == "HandlerExecutionElementsType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.HandlerExecutionElementsType();

			}

			return oNewObject;
		}

		/// <summary>
		/// Tests nine named classes directly and delegates nothing, so a response name not listed
		/// here comes back null.
		/// </summary>
		public static IResponseType IResponseTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			IResponseType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			if( ElementType == "" ) 
			{
				return new ResponseType();
			}

			if( oNewObject == null && ElementType == "ResponseType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ResponseType();

			}

			if( oNewObject == null && ElementType == "TimerVariableResponseType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TimerVariableResponseType();

			}

			if( oNewObject == null && ElementType == "InstructorFeedbackResponseType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.InstructorFeedbackResponseType();

			}

			if( oNewObject == null && ElementType == "MediaResponseType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.MediaResponseType();

			}

			if( oNewObject == null && ElementType == "TrendType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TrendType();

			}

			if( oNewObject == null && ElementType == "CommentResponseType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CommentResponseType();

			}

			if( oNewObject == null && ElementType == "HandlerType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.HandlerType();

			}

			if( oNewObject == null && ElementType == "SingleValueResponseType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SingleValueResponseType();

			}

			if( oNewObject == null && ElementType == "VocalSoundResponseType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.VocalSoundResponseType();

			}

			return oNewObject;
		}

		/// <summary>
		/// Middle link of the condition chain. It tests simple and value-set conditions, then drug
		/// conditions through IDrugConditionTypeCreateObject, then expression, composite-event,
		/// event-count and single-value conditions.
		/// </summary>
		public static ISimpleConditionType ISimpleConditionTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			ISimpleConditionType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			if( ElementType == "" ) 
			{
				return new SimpleConditionType();
			}

			if( oNewObject == null && ElementType == "SimpleConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SimpleConditionType();

			}

			if( oNewObject == null && ElementType == "ValueSetConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ValueSetConditionType();

			}

			if( oNewObject == null && ElementType == "DrugConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugConditionType();

			}
			
			// DrugConditionType is already handled by this point, so the delegate adds only the
			// amount and infusion variants.
			if ( oNewObject == null )
			{
				oNewObject = IDrugConditionTypeCreateObject(xmlParent); 
			}
			
			// This outer null test repeats the per-test ones. The four checks inside run only when
			// neither the direct tests nor the drug chain produced an object.
			if ( oNewObject == null )
			{

				if( oNewObject == null && ElementType == "ExpressionConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
				{
					oNewObject = new global::Zalrevel.ScenarioFileLib.ExpressionConditionType();

				}

				if( oNewObject == null && ElementType == "CompositeEventConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
				{
					oNewObject = new global::Zalrevel.ScenarioFileLib.CompositeEventConditionType();

				}

				if( oNewObject == null && ElementType == "EventCountConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
				{
					oNewObject = new global::Zalrevel.ScenarioFileLib.EventCountConditionType();

				}

				if( oNewObject == null && ElementType == "SingleValueConditionType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
				{
					oNewObject = new global::Zalrevel.ScenarioFileLib.SingleValueConditionType();

				}

			}
			return oNewObject;
		}

		/// <summary>
		/// End of the event chain. It resolves the value event and its double, int, enum, bool and
		/// string variants, with no further delegation.
		/// </summary>
		public static IValueEventType IValueEventTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			IValueEventType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			if( ElementType == "" ) 
			{
				return new ValueEventType();
			}

			if( oNewObject == null && ElementType == "ValueEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ValueEventType();

			}

			if( oNewObject == null && ElementType == "DoubleEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DoubleEventType();

			}

			if( oNewObject == null && ElementType == "IntEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.IntEventType();

			}

			if( oNewObject == null && ElementType == "EnumEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EnumEventType();

			}

			if( oNewObject == null && ElementType == "BoolEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.BoolEventType();

			}

			if( oNewObject == null && ElementType == "StringEventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.StringEventType();

			}

			return oNewObject;
		}

		/// <summary>
		/// Top of the view-item chain. Example: an 'IntEventType' element in the scenario namespace
		/// misses ViewItemType, CompositeViewItemType and EventType here. It then misses EventType
		/// and ValueEventType in IEventTypeCreateObject and is built as IntEventType by
		/// IValueEventTypeCreateObject.
		/// </summary>
		public static IViewItemType IViewItemTypeCreateObject(System.Xml.XmlElement xmlParent)
		{
			IViewItemType oNewObject = null;
			string ElementType = GetElementType(xmlParent);

			if( ElementType == "" ) 
			{
				return new ViewItemType();
			}

			if( oNewObject == null && ElementType == "ViewItemType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ViewItemType();

			}

			if( oNewObject == null && ElementType == "CompositeViewItemType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CompositeViewItemType();

			}

			if( oNewObject == null && ElementType == "EventType" && GetElementTypeNamespaceUri(xmlParent) == "http://www.zalrevel.com/Scenario" )
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventType();

			}
			
			// Only names not matched above reach the event chain; the EventType test above already
			// builds the same class that the chain would build.
			if ( oNewObject == null )
			{
				oNewObject = IEventTypeCreateObject(xmlParent); 
			}
			return oNewObject;
		}
	}
}
