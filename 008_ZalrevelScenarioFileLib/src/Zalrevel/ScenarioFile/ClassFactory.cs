/*
 * Loads a scenario XML document from a string, a file, a stream or an element and returns its root
 * as an instance of the matching class. The string, file and stream entry points each parse into
 * an XmlDocument with external resolution turned off and whitespace kept, then pass the document
 * element to FromXmlElement. The one-argument overloads forward XmlSerializationContext.Default.
 * FromXmlElement picks the class from the element's declared type name, or from the element's own
 * name when no type is declared, creates it and has the object read itself from the element. An
 * unrecognised name throws an exception here instead of returning null as the ScenarioFileLib
 * factory does.
 */
using System.Xml;
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFileLib;
namespace Zalrevel.ScenarioFile
{
	/// <summary>
	/// Shares its name with the factory in Zalrevel.ScenarioFileLib. Unlike that one, it loads
	/// content into what it creates and covers the whole list of classes below rather than one
	/// interface family.
	/// </summary>
	public class ClassFactory : ClassFactoryBase
	{
		/// <summary>
		/// Parses markup held in memory. Each one-argument overload in this class forwards to its
		/// context-taking partner with XmlSerializationContext.Default.
		/// </summary>
		public static XmlObjectBase FromXml(string xmlIn)
		{
			return FromXml(xmlIn, XmlSerializationContext.Default);
		}

		/// <summary>
		/// LoadXml throws XmlException when the string is not well-formed, before any class lookup
		/// happens.
		/// </summary>
		public static XmlObjectBase FromXml(string xmlIn, XmlSerializationContext context)
		{
			var xDoc = new XmlDocument();
			// With no resolver, the parser does not fetch external DTDs or entities that the
			// document references.
			xDoc.XmlResolver = null;

			//If some elements don't have whitespace set to true, the code is not guaranteed to produce an output identical to the input file
			xDoc.PreserveWhitespace = true; 

			// Only the root element is dispatched here; nothing in this class looks at its
			// children directly.
			xDoc.LoadXml(xmlIn);
			return FromXmlElement(xDoc.DocumentElement, context);
		}

		public static XmlObjectBase FromXmlFile(string FileName)
		{
			return FromXmlFile(FileName, XmlSerializationContext.Default);
		}

		public static XmlObjectBase FromXmlFile(string FileName, XmlSerializationContext context)
		{
			// Opens the file read-only, lets other readers share it but blocks writers, and
			// FileMode.Open throws if the file is missing. The using block disposes the stream
			// when FromXmlStream returns or throws.
			using (System.IO.Stream stream = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
				return FromXmlStream(stream, context);
		}

		public static XmlObjectBase FromXmlStream(System.IO.Stream stream)
		{
			return FromXmlStream(stream, XmlSerializationContext.Default);
		}

		/// <summary>
		/// Reads from the stream's current position. This method neither disposes nor rewinds the
		/// stream, so the caller keeps ownership.
		/// </summary>
		public static XmlObjectBase FromXmlStream(System.IO.Stream stream, XmlSerializationContext context)
		{
			var xDoc = new XmlDocument();
			xDoc.XmlResolver = null;

			//If some elements don't have whitespace set to true, the code is not guaranteed to produce an output identical to the input file
			xDoc.PreserveWhitespace = true; 

			// Uses the same parse settings as FromXml, so string and stream loads behave alike.
			xDoc.Load(stream);
			return FromXmlElement(xDoc.DocumentElement, context);
		}

		public static XmlObjectBase FromXmlElement(XmlElement xmlParent)
		{
			return FromXmlElement(xmlParent, XmlSerializationContext.Default);
		}

		/// <summary>
		/// Core dispatcher. Example: a root ScenarioFile element in the scenario namespace with no
		/// declared type gives ElementType 'ScenarioFile' and yields a ScenarioFile object. An
		/// element with another tag that declares the type 'IntEventType' in that namespace yields
		/// IntEventType, because a declared type overrides the element name.
		/// </summary>
		public static XmlObjectBase FromXmlElement(XmlElement xmlParent, XmlSerializationContext context)
		{
			XmlObjectBase oNewObject = null;

			string ElementType;
			string ElementTypeNameSpace;

			if (GetElementType(xmlParent) == "")
			{
				// LocalName excludes any prefix, so prefixed and unprefixed tags in the same
				// namespace resolve alike.
				ElementType = xmlParent.LocalName;
				ElementTypeNameSpace = xmlParent.NamespaceURI;
			}
			else
			{
				// A declared type supplies both the name and its namespace URI, and the element's
				// own tag is then ignored for the lookup.
				ElementType = GetElementType(xmlParent);
				ElementTypeNameSpace = GetElementTypeNamespaceUri(xmlParent);
			}

			// Guards both paths: a resolved name that is null or empty is rejected with
			// LtInvalidParamException before any lookup.
			if(ElementType == null || ElementType == string.Empty)
				throw new LtInvalidParamException("The element to load has no name");

			// Names and the namespace are compared with ordinal, case-sensitive string equality.
			// Each name appears in only one branch, so at most one branch matches and the branch
			// order does not change the result. A new schema class needs its own branch here, or
			// loading it throws below.
			if( ElementType == "AllowedValuesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.AllowedValuesType();
			} 
			else if( ElementType == "AndConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.AndConditionType();
			} 
			else if( ElementType == "AnyConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.AnyConditionType();
			} 
			else if( ElementType == "AnyViewItemType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.AnyViewItemType();
			} 
			else if( ElementType == "BoolEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.BoolEventType();
			} 
			else if( ElementType == "CategoriesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CategoriesType();
			} 
			else if( ElementType == "CategoryType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CategoryType();
			} 
			else if( ElementType == "CommentResponsesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CommentResponsesType();
			} 
			else if( ElementType == "CommentResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CommentResponseType();
			} 
			else if( ElementType == "CompositeEventConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CompositeEventConditionType();
			} 
			else if( ElementType == "CompositeViewItemType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.CompositeViewItemType();
			} 
			else if( ElementType == "ConditionsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ConditionsType();
			} 
			else if( ElementType == "ConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				// Exact matching means ConditionType creates only the base class; derived
				// condition names are caught by their own branches, never by this one.
				oNewObject = new global::Zalrevel.ScenarioFileLib.ConditionType();
			} 
			else if( ElementType == "DoubleEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DoubleEventType();
			} 
			else if( ElementType == "DrugAmountConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugAmountConditionType();
			} 
			else if( ElementType == "DrugAmountType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugAmountType();
			} 
			else if( ElementType == "DrugConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugConditionType();
			} 
			else if( ElementType == "DrugEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugEventType();
			} 
			else if( ElementType == "DrugInfusionConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.DrugInfusionConditionType();
			} 
			else if( ElementType == "ElementLayoutExtensionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ElementLayoutExtensionType();
			} 
			else if( ElementType == "ElementLayoutsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				// Plural and singular names such as ElementLayoutsType and ElementLayoutType are
				// separate classes with separate branches.
				oNewObject = new global::Zalrevel.ScenarioFileLib.ElementLayoutsType();
			} 
			else if( ElementType == "ElementLayoutType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ElementLayoutType();
			} 
			else if( ElementType == "EnumEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EnumEventType();
			} 
			else if( ElementType == "EquipmentCheckListType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EquipmentCheckListType();
			} 
			else if( ElementType == "EventAliasType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventAliasType();
			} 
			else if( ElementType == "EventCountConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventCountConditionType();
			} 
			else if( ElementType == "EventLibraryStandard" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventLibraryStandard();
			} 
			else if( ElementType == "EventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				// Builds the plain event class. This lookup does no chained fallback as the
				// interface creators do, so a typed event is created only when its exact name is
				// given.
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventType();
			} 
			else if( ElementType == "EventViewsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventViewsType();
			} 
			else if( ElementType == "EventViewType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.EventViewType();
			} 
			else if( ElementType == "ExecutionElementsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ExecutionElementsType();
			} 
			else if( ElementType == "ExecutionElementType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ExecutionElementType();
			} 
			else if( ElementType == "ExpressionConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ExpressionConditionType();
			} 
			else if( ElementType == "HandlerExecutionElementsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.HandlerExecutionElementsType();
			} 
			else if( ElementType == "HandlerResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.HandlerResponseType();
			} 
			else if( ElementType == "HandlersType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.HandlersType();
			} 
			else if( ElementType == "HandlerType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.HandlerType();
			} 
			else if( ElementType == "InitialEventValuesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.InitialEventValuesType();
			} 
			else if( ElementType == "InitialEventValueType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.InitialEventValueType();
			} 
			else if( ElementType == "InstantTrendType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.InstantTrendType();
			} 
			else if( ElementType == "InstructorFeedbackResponsesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.InstructorFeedbackResponsesType();
			} 
			else if( ElementType == "InstructorFeedbackResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.InstructorFeedbackResponseType();
			} 
			else if( ElementType == "InstructorPropertiesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.InstructorPropertiesType();
			} 
			else if( ElementType == "IntEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.IntEventType();
			} 
			else if( ElementType == "KeywordsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.KeywordsType();
			} 
			else if( ElementType == "ZalrevelEquipmentType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ZalrevelEquipmentType();
			} 
			else if( ElementType == "LearningObjectivesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.LearningObjectivesType();
			} 
			else if( ElementType == "MediaResponsesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.MediaResponsesType();
			} 
			else if( ElementType == "MediaResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.MediaResponseType();
			} 
			else if( ElementType == "MedicalEventLibrary" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.MedicalEventLibrary();
			} 
			else if( ElementType == "NameListType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.NameListType();
			} 
			else if( ElementType == "OrConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.OrConditionType();
			} 
			else if( ElementType == "ResponseGroupType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ResponseGroupType();
			} 
			else if( ElementType == "ResponsesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ResponsesType();
			} 
			else if( ElementType == "ResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ResponseType();
			} 
			else if( ElementType == "RolesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.RolesType();
			} 
			else if( ElementType == "ScenarioFile" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				// The usual root of a scenario document loaded by element name. If the root
				// declares a type, that type is matched instead.
				oNewObject = new global::Zalrevel.ScenarioFileLib.ScenarioFile();
			} 
			else if( ElementType == "ScenarioInfo" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ScenarioInfo();
			} 
			else if( ElementType == "ScenarioPatient" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ScenarioPatient();
			} 
			else if( ElementType == "SimpleConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SimpleConditionType();
			} 
			else if( ElementType == "SingleValueConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SingleValueConditionType();
			} 
			else if( ElementType == "SingleValueResponsesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SingleValueResponsesType();
			} 
			else if( ElementType == "SingleValueResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SingleValueResponseType();
			} 
			else if( ElementType == "SizeLocationType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.SizeLocationType();
			} 
			else if( ElementType == "StringEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.StringEventType();
			} 
			else if( ElementType == "TimeoutConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TimeoutConditionType();
			} 
			else if( ElementType == "TimerVariableResponsesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TimerVariableResponsesType();
			} 
			else if( ElementType == "TimerVariableResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TimerVariableResponseType();
			} 
			else if( ElementType == "TranslatableStringType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				// Helper classes such as TranslatableStringType can be loaded as a root too, since
				// dispatch looks only at the name and not at the element's position in the
				// document.
				oNewObject = new global::Zalrevel.ScenarioFileLib.TranslatableStringType();
			} 
			else if( ElementType == "TrendResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TrendResponseType();
			} 
			else if( ElementType == "TrendType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.TrendType();
			} 
			else if( ElementType == "UnsetEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.UnsetEventType();
			} 
			else if( ElementType == "ValueEventType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ValueEventType();
			} 
			else if( ElementType == "ValueSetConditionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ValueSetConditionType();
			} 
			else if( ElementType == "VariableDefinitionsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.VariableDefinitionsType();
			} 
			else if( ElementType == "VariableDefinitionType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.VariableDefinitionType();
			} 
			else if( ElementType == "ViewItemsType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ViewItemsType();
			} 
			else if( ElementType == "ViewItemType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.ViewItemType();
			} 
			else if( ElementType == "VocalSoundResponsesType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				oNewObject = new global::Zalrevel.ScenarioFileLib.VocalSoundResponsesType();
			} 
			else if( ElementType == "VocalSoundResponseType" && ElementTypeNameSpace == "http://www.zalrevel.com/Scenario" )	
			{
				// Last recognised name; any other name reaches the throw.
				oNewObject = new global::Zalrevel.ScenarioFileLib.VocalSoundResponseType();
			} 
			else
			{
				// The message quotes xmlParent.Name and its namespace URI, not the resolved type
				// name, so for a typed element it shows the tag that carried the unknown type. A
				// known name in another namespace also ends here.
				throw new LtException( string.Format("Failed load the element {0}:{1}. No appropriate class exists to load the data into. Ensure that the XML document complies with the schema.",xmlParent.Name, xmlParent.NamespaceURI) );
			}

			// The object fills itself from the same element using the caller's context. It is
			// returned as XmlObjectBase, so callers cast it to the concrete class they expect.
			oNewObject.FromXmlElement(xmlParent, context);
			return oNewObject;
		}
	}
}
