/*
 * Holds one generic execution element as an XML-mapped object. Its attributes are a storage id and
 * two boolean flags, and its optional child elements are a display name, a description, entry and
 * exit response groups, and conditions. Both constructors set the element name and call Init,
 * which leaves every child absent and sets the flags to their parsed default of false. Setters
 * rename each non-null child to its property tag through SetElementName before storing it, and
 * every setter raises a change notification. Clone copies the value fields directly and clones
 * each child that is present.
 */
using System;
using LiquidTechnologies.Runtime.Net40;
using System.ComponentModel;
using System.Xml.Serialization;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
    //-----------------------------------------
    // ExecutionElementType class
    // Definition for a generic execution element
    //-----------------------------------------
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ExecutionElementType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    //-----------------------------------------
    // ExecutionElementType Class
    //-----------------------------------------
    public class ExecutionElementType : XmlCommonBase
    {
        /// <summary>
        /// Plain attribute with no validity flag: Init sets it to 0, and the getter never throws.
        /// </summary>
        protected uint m_StorageId;
        /// <summary>
        /// Each IsValid flag pairs with the value field below it. Init sets both flags true, and
        /// the public setters never clear them, so both booleans are always readable and default to
        /// false.
        /// </summary>
        protected bool m_IsValidVisibleInOnTheFly;
        protected bool m_VisibleInOnTheFly;
        protected bool m_IsValidRemovePendingDelays;
        protected bool m_RemovePendingDelays;
        protected TranslatableStringType m_DisplayName;
        protected TranslatableStringType m_Description;
        protected ResponseGroupType m_EntryResponse;
        protected ResponseGroupType m_ExitResponse;
        protected ConditionsType m_Conditions;
        //-----------------------------------------
        // ExecutionElementType Constructor
        //-----------------------------------------
        public ExecutionElementType()
        {
            _elementName = "ExecutionElementType";
            Init();
        }
        //-----------------------------------------
        // ExecutionElementType Constructor
        //-----------------------------------------
        public ExecutionElementType(string elementName)
        {
            _elementName = elementName;
            Init();
        }
        //-----------------------------------------
        // Init Member Variables
        //-----------------------------------------
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_StorageId = 0;
            // The defaults come from parsing the literal "false" with whitespace collapsing, which
            // matches the "false" default named in each property's attribute. Each flag is set
            // true right after, so the getters accept the default without the property ever having
            // been assigned.
            m_VisibleInOnTheFly = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidVisibleInOnTheFly = true;
            m_RemovePendingDelays = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidRemovePendingDelays = true;
            // All five child elements are optional and start absent, so a new element has no name,
            // description, responses or conditions until they are assigned.
            m_DisplayName = null;
            m_Description = null;
            m_EntryResponse = null;
            m_ExitResponse = null;
            m_Conditions = null;
        }
        //-----------------------------------------
        // Clone
        //-----------------------------------------
        public override object Clone()
        {
            // The copy keeps this object's element name, and its constructor has already run Init,
            // so every field below is overwritten.
            ExecutionElementType target = new ExecutionElementType(_elementName);
            // Value fields and their flags are copied as they stand. The object-typed children
            // below are each reset to null and then cloned only if present, so a child absent in
            // the source stays absent in the copy.
            target.m_StorageId = m_StorageId;
            target.m_VisibleInOnTheFly = m_VisibleInOnTheFly;
            target.m_IsValidVisibleInOnTheFly = m_IsValidVisibleInOnTheFly;
            target.m_RemovePendingDelays = m_RemovePendingDelays;
            target.m_IsValidRemovePendingDelays = m_IsValidRemovePendingDelays;
            target.m_DisplayName = null;
            if (m_DisplayName != null)
            {
                target.m_DisplayName = (TranslatableStringType)m_DisplayName.Clone();
            }
            target.m_Description = null;
            if (m_Description != null)
            {
                target.m_Description = (TranslatableStringType)m_Description.Clone();
            }
            target.m_EntryResponse = null;
            if (m_EntryResponse != null)
            {
                target.m_EntryResponse = (ResponseGroupType)m_EntryResponse.Clone();
            }
            target.m_ExitResponse = null;
            if (m_ExitResponse != null)
            {
                target.m_ExitResponse = (ResponseGroupType)m_ExitResponse.Clone();
            }
            target.m_Conditions = null;
            if (m_Conditions != null)
            {
                target.m_Conditions = (ConditionsType)m_Conditions.Clone();
            }
            return target;
        }
        //-----------------------------------------
        // Properties
        //-----------------------------------------
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        //-----------------------------------------
        // StorageId Property
        // Set aside memory storage space that can later be accessed through the API
        //-----------------------------------------
        [AttributeInfoPrimitive("StorageId", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public uint StorageId
        {
            get
            {
                return m_StorageId;
            }
            set
            {
                // Any uint is accepted with no range check, and the notification fires even when
                // the value is unchanged.
                m_StorageId = value;
                NotifyPropertyChanged("StorageId");
            }
        }
        //-----------------------------------------
        // VisibleInOnTheFly Property
        // If true, the element may be visible when the scenario is controlled "on the fly"
        //-----------------------------------------
        [AttributeInfoPrimitive("VisibleInOnTheFly", "", "IsValidVisibleInOnTheFly", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
        public bool VisibleInOnTheFly
        {
            get
            {
                // This throw is reached only if a derived class clears the protected flag, because
                // Init and the public setters only ever set it true.
                if (!m_IsValidVisibleInOnTheFly) throw new LtInvalidStateException("The Property VisibleInOnTheFly is not valid. Set VisibleInOnTheFlyValid = true");
                return m_VisibleInOnTheFly;
            }
            set
            {
                // Assigning any value also marks the attribute valid, so a later read cannot
                // throw.
                m_IsValidVisibleInOnTheFly = true;
                m_VisibleInOnTheFly = value;
                NotifyPropertyChanged("VisibleInOnTheFly");
            }
        }
        /// <summary>
        /// IsValidVisibleInOnTheFly
        /// If true, VisibleInOnTheFly can be used
        ///
        /// Property is from an "optional" attribute,
        /// and this boolean should be set to false to indicate the state when the attribute is not
        /// to be written out or used
        /// </summary>
        public bool IsValidVisibleInOnTheFly
        {
            get
            {
                return m_IsValidVisibleInOnTheFly;
            }
            set
            {
                // Setting true does nothing and setting false throws. Because the attribute has a
                // schema default, the flag cannot be turned off through this property.
                if (value == false) throw new LtInvalidStateException("The Property VisibleInOnTheFly has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
        }
        //-----------------------------------------
        // RemovePendingDelays Property
        // Flag for any boolean type element that indicate if pending delays should be removed and ignored
        //-----------------------------------------
        [AttributeInfoPrimitive("RemovePendingDelays", "", "IsValidRemovePendingDelays", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
        public bool RemovePendingDelays
        {
            get
            {
                // As with VisibleInOnTheFly, this throw is reachable only through a derived class
                // writing the protected flag.
                if (!m_IsValidRemovePendingDelays) throw new LtInvalidStateException("The Property RemovePendingDelays is not valid. Set RemovePendingDelaysValid = true");
                return m_RemovePendingDelays;
            }
            set
            {
                m_IsValidRemovePendingDelays = true;
                m_RemovePendingDelays = value;
                NotifyPropertyChanged("RemovePendingDelays");
            }
        }
        /// <summary>
        /// IsValidRemovePendingDelays
        /// If true, RemovePendingDelays can be used
        ///
        /// Property is from an "optional" attribute,
        /// and this boolean should be set to false to indicate the state when the attribute is not
        /// to be written out or used
        /// </summary>
        public bool IsValidRemovePendingDelays
        {
            get
            {
                return m_IsValidRemovePendingDelays;
            }
            set
            {
                // Same rule as IsValidVisibleInOnTheFly: only true is accepted, and accepting it
                // changes nothing.
                if (value == false) throw new LtInvalidStateException("The Property RemovePendingDelays has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
        }
        //-----------------------------------------
        // DisplayName Property
        // Name displayed to instructor for use in the "On the fly" view
        //-----------------------------------------
        [ElementInfoSeqClsOpt("DisplayName", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set
            {
                // Null clears the optional element. A non-null child is renamed to DisplayName
                // before it is stored, so it carries this property's tag whatever name it was
                // built with.
                if (value == null)
                {
                    m_DisplayName = null;
                }
                else
                {
                    SetElementName(value, "DisplayName");
                    m_DisplayName = value;
                }
                NotifyPropertyChanged("DisplayName");
            }
        }
        //-----------------------------------------
        // Description Property
        // A short description
        //-----------------------------------------
        [ElementInfoSeqClsOpt("Description", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                // Description and DisplayName share the TranslatableStringType class and differ
                // only in the tag passed to SetElementName.
                if (value == null)
                {
                    m_Description = null;
                }
                else
                {
                    SetElementName(value, "Description");
                    m_Description = value;
                }
                NotifyPropertyChanged("Description");
            }
        }
        //-----------------------------------------
        // EntryResponse Property
        // A group of responses when the execution element is entered
        //-----------------------------------------
        [ElementInfoSeqClsOpt("EntryResponse", "", XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
        public ResponseGroupType EntryResponse
        {
            get
            {
                return m_EntryResponse;
            }
            set
            {
                // Entry and exit responses also share one class, ResponseGroupType; only the tag
                // passed to SetElementName tells them apart.
                if (value == null)
                {
                    m_EntryResponse = null;
                }
                else
                {
                    SetElementName(value, "EntryResponse");
                    m_EntryResponse = value;
                }
                NotifyPropertyChanged("EntryResponse");
            }
        }
        //-----------------------------------------
        // ExitResponse Property
        // A group of responses when the execution element is left
        //-----------------------------------------
        [ElementInfoSeqClsOpt("ExitResponse", "", XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
        public ResponseGroupType ExitResponse
        {
            get
            {
                return m_ExitResponse;
            }
            set
            {
                if (value == null)
                {
                    m_ExitResponse = null;
                }
                else
                {
                    SetElementName(value, "ExitResponse");
                    m_ExitResponse = value;
                }
                NotifyPropertyChanged("ExitResponse");
            }
        }
        //-----------------------------------------
        // Conditions Property
        // The variable conditions that need to be met for the element
        // to participate in the simulation engine processing
        //-----------------------------------------
        [ElementInfoSeqClsOpt("Conditions", "", XmlObjectBase.XmlElementType.Element, typeof(ConditionsType))]
        public ConditionsType Conditions
        {
            get
            {
                return m_Conditions;
            }
            set
            {
                // Same pattern as the other child setters: null clears, otherwise the child is
                // renamed and then stored, and the notification is raised whether or not the value
                // changed.
                if (value == null)
                {
                    m_Conditions = null;
                }
                else
                {
                    SetElementName(value, "Conditions");
                    m_Conditions = value;
                }
                NotifyPropertyChanged("Conditions");
            }
        }
        /// <summary>
        /// Namespace of XML document for this type
        /// </summary>
        /// <returns>The Namespace string</returns>
        public override string Namespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        /// <summary>
        /// Returns this object itself, so code holding the element through an interface can reach
        /// the base object.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
