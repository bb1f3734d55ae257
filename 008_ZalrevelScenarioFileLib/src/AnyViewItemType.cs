/*
 * Models one XML choice element that holds at most one of eight children: an interface-typed
 * event, one of six concrete event types, or a composite view item. Every child property setter
 * first calls ClearChoice, which drops whatever child was held and records the newly chosen
 * property name. So the last assignment wins, and ChoiceSelectedElement reports which slot is
 * filled. A non-null child is given its XML element tag through SetElementName, and each setter
 * ends with a change notification. Clone builds a deep copy by cloning whichever child is present.
 */
namespace Zalrevel.ScenarioFileLib
{
    using System;
    using LiquidTechnologies.Runtime.Net40;
    using Zalrevel.ScenarioFile;
    
    
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Element, "AnyViewItemType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class AnyViewItemType : XmlCommonBase
    {
        /// <summary>
        /// Holds the choice when it is an interface-typed event. Its concrete class is created
        /// through the ClassFactory method named in the event_ property's attribute, and it is
        /// reached as an XmlObjectBase only via GetBase.
        /// </summary>
        protected IEventType m_Event;
        
        protected DrugEventType m_DrugEvent;
        
        protected BoolEventType m_BoolEvent;
        
        protected IntEventType m_IntEvent;
        
        protected DoubleEventType m_DoubleEvent;
        
        protected EnumEventType m_EnumEvent;
        
        protected StringEventType m_StringEvent;
        
        protected CompositeViewItemType m_CompositeViewItem;
        
        /// <summary>
        /// Name of the property whose slot is filled, or "" when none is; ClearChoice keeps it in
        /// step with the eight fields.
        /// </summary>
        protected string _validElement;
        
        public AnyViewItemType() : 
                base()
        {
            this._elementName = "AnyViewItemType";
            this.Init();
        }
        
        /// <summary>
        /// Lets a parent use this type under its own element tag; Clone uses this overload so the
        /// copy keeps the source's tag.
        /// </summary>
        public AnyViewItemType(string elementName) : 
                base()
        {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Starts with every slot empty and no selection recorded, the same state that
        /// ClearChoice("") leaves.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Event = null;
            this.m_DrugEvent = null;
            this.m_BoolEvent = null;
            this.m_IntEvent = null;
            this.m_DoubleEvent = null;
            this.m_EnumEvent = null;
            this.m_StringEvent = null;
            this.m_CompositeViewItem = null;
            this._validElement = "";
        }
        
        /// <summary>
        /// Enforces the choice rule: all eight slots are nulled before a setter stores its value,
        /// so at most one is ever non-null. The argument is written to _validElement unchanged, and
        /// setters pass "" for a null value. So assigning null to any property, even one that was
        /// not selected, empties the whole choice. Example: with DrugEvent set, assigning IntEvent
        /// = null leaves DrugEvent null and ChoiceSelectedElement "".
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            this.m_Event = null;
            this.m_DrugEvent = null;
            this.m_BoolEvent = null;
            this.m_IntEvent = null;
            this.m_DoubleEvent = null;
            this.m_EnumEvent = null;
            this.m_StringEvent = null;
            this.m_CompositeViewItem = null;
            this._validElement = selectedElement;
        }
        
        public override object Clone()
        {
            // Constructing through the element-name overload runs Init, so every slot of the copy
            // starts empty before the present child is cloned into it.
            AnyViewItemType result = new AnyViewItemType(this._elementName);
            result.m_Event = null;
            if ((this.m_Event != null))
            {
                // IEventType is used here only through an explicit ICloneable cast, so the object
                // held must implement ICloneable or this cast throws InvalidCastException.
                result.m_Event = ((IEventType)(((System.ICloneable)(this.m_Event)).Clone()));
            }
            result.m_DrugEvent = null;
            if ((this.m_DrugEvent != null))
            {
                result.m_DrugEvent = ((DrugEventType)(this.m_DrugEvent.Clone()));
            }
            result.m_BoolEvent = null;
            if ((this.m_BoolEvent != null))
            {
                result.m_BoolEvent = ((BoolEventType)(this.m_BoolEvent.Clone()));
            }
            result.m_IntEvent = null;
            if ((this.m_IntEvent != null))
            {
                result.m_IntEvent = ((IntEventType)(this.m_IntEvent.Clone()));
            }
            result.m_DoubleEvent = null;
            if ((this.m_DoubleEvent != null))
            {
                result.m_DoubleEvent = ((DoubleEventType)(this.m_DoubleEvent.Clone()));
            }
            result.m_EnumEvent = null;
            if ((this.m_EnumEvent != null))
            {
                result.m_EnumEvent = ((EnumEventType)(this.m_EnumEvent.Clone()));
            }
            result.m_StringEvent = null;
            if ((this.m_StringEvent != null))
            {
                result.m_StringEvent = ((StringEventType)(this.m_StringEvent.Clone()));
            }
            result.m_CompositeViewItem = null;
            if ((this.m_CompositeViewItem != null))
            {
                result.m_CompositeViewItem = ((CompositeViewItemType)(this.m_CompositeViewItem.Clone()));
            }
            // The selection name is copied as-is, so the clone reports the same
            // ChoiceSelectedElement as the source.
            result._validElement = this._validElement;
            return result;
        }
        
        protected override string TargetNamespace
        {
            get
            {
                // Same namespace literal that the class attribute and Namespace declare.
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        [ElementInfoChoiceAbsClsOpt("Event", "", XmlObjectBase.XmlElementType.Element, typeof(ClassFactory), "IEventTypeCreateObject")]
        public IEventType event_
        {
            get
            {
                return this.m_Event;
            }
            set
            {
                // The recorded name is the property name "event_", not the element tag "Event", so
                // ChoiceSelectedElement returns "event_" for this slot.
                this.ClearChoice(value == null ? "" : "event_");
                if ((value == null))
                {
                    this.m_Event = null;
                }
                else
                {
                    this.m_Event = value;
                    // SetElementName takes an XmlObjectBase, which the interface value yields
                    // through GetBase. Here the field is assigned before renaming, the reverse of
                    // the concrete setters.
                    this.SetElementName(value.GetBase(), "Event");
                }

                // The notification is raised for null too, after the whole choice has already been
                // cleared.
                NotifyPropertyChanged("event_");
            }
        }
        
        [ElementInfoChoiceClsOpt("DrugEvent", "", XmlObjectBase.XmlElementType.Element, typeof(DrugEventType))]
        public DrugEventType DrugEvent
        {
            get
            {
                return this.m_DrugEvent;
            }
            set
            {
                // Every concrete slot follows the same steps: clear all slots, record its own
                // name, rename the child to its tag, then store it.
                this.ClearChoice((value == null ? "" : "DrugEvent"));
                if ((value == null))
                {
                    this.m_DrugEvent = null;
                }
                else
                {
                    this.SetElementName(value, "DrugEvent");
                    this.m_DrugEvent = value;
                }

                NotifyPropertyChanged("DrugEvent");
            }
        }
        
        [ElementInfoChoiceClsOpt("BoolEvent", "", XmlObjectBase.XmlElementType.Element, typeof(BoolEventType))]
        public BoolEventType BoolEvent
        {
            get
            {
                return this.m_BoolEvent;
            }
            set
            {
                this.ClearChoice((value == null ? "" : "BoolEvent"));
                if ((value == null))
                {
                    this.m_BoolEvent = null;
                }
                else
                {
                    this.SetElementName(value, "BoolEvent");
                    this.m_BoolEvent = value;
                }

                NotifyPropertyChanged("BoolEvent");
            }
        }
        
        [ElementInfoChoiceClsOpt("IntEvent", "", XmlObjectBase.XmlElementType.Element, typeof(IntEventType))]
        public IntEventType IntEvent
        {
            get
            {
                return this.m_IntEvent;
            }
            set
            {
                this.ClearChoice((value == null ? "" : "IntEvent"));
                if ((value == null))
                {
                    this.m_IntEvent = null;
                }
                else
                {
                    this.SetElementName(value, "IntEvent");
                    this.m_IntEvent = value;
                }

                NotifyPropertyChanged("IntEvent");
            }
        }
        
        [ElementInfoChoiceClsOpt("DoubleEvent", "", XmlObjectBase.XmlElementType.Element, typeof(DoubleEventType))]
        public DoubleEventType DoubleEvent
        {
            get
            {
                return this.m_DoubleEvent;
            }
            set
            {
                this.ClearChoice((value == null ? "" : "DoubleEvent"));
                if ((value == null))
                {
                    this.m_DoubleEvent = null;
                }
                else
                {
                    this.SetElementName(value, "DoubleEvent");
                    this.m_DoubleEvent = value;
                }

                NotifyPropertyChanged("DoubleEvent");
            }
        }
        
        [ElementInfoChoiceClsOpt("EnumEvent", "", XmlObjectBase.XmlElementType.Element, typeof(EnumEventType))]
        public EnumEventType EnumEvent
        {
            get
            {
                return this.m_EnumEvent;
            }
            set
            {
                this.ClearChoice((value == null ? "" : "EnumEvent"));
                if ((value == null))
                {
                    this.m_EnumEvent = null;
                }
                else
                {
                    this.SetElementName(value, "EnumEvent");
                    this.m_EnumEvent = value;
                }

                NotifyPropertyChanged("EnumEvent");
            }
        }
        
        [ElementInfoChoiceClsOpt("StringEvent", "", XmlObjectBase.XmlElementType.Element, typeof(StringEventType))]
        public StringEventType StringEvent
        {
            get
            {
                return this.m_StringEvent;
            }
            set
            {
                this.ClearChoice((value == null ? "" : "StringEvent"));
                if ((value == null))
                {
                    this.m_StringEvent = null;
                }
                else
                {
                    this.SetElementName(value, "StringEvent");
                    this.m_StringEvent = value;
                }

                NotifyPropertyChanged("StringEvent");
            }
        }
        
        [ElementInfoChoiceClsOpt("CompositeViewItem", "", XmlObjectBase.XmlElementType.Element, typeof(CompositeViewItemType))]
        public CompositeViewItemType CompositeViewItem
        {
            get
            {
                return this.m_CompositeViewItem;
            }
            set
            {
                this.ClearChoice((value == null ? "" : "CompositeViewItem"));
                if ((value == null))
                {
                    this.m_CompositeViewItem = null;
                }
                else
                {
                    this.SetElementName(value, "CompositeViewItem");
                    this.m_CompositeViewItem = value;
                }

                NotifyPropertyChanged("CompositeViewItem");
            }
        }
        
        /// <summary>
        /// Returns the name recorded by the last setter call, e.g. "BoolEvent" after BoolEvent = x.
        /// It is "" after construction or after any setter received null.
        /// </summary>
        public string ChoiceSelectedElement
        {
            get
            {
                return this._validElement;
            }
        }
        
        public override string Namespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Returns this object, so holders of this type reach it as an XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
