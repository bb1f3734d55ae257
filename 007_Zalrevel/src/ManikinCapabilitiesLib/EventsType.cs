/*
 * Holds the list of EventType objects for the Event child elements. Init gives each instance its
 * own empty collection, and a read-only property exposes it for editing in place. Clone makes a
 * new instance under the same element name and adds a clone of each event, so the copy and the
 * original share no EventType objects.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// A list of events, each an Event child element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"EventsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class EventsType : XmlCommonBase
    {
        protected XmlObjectCollection<EventType> m_EventCol;

        public EventsType() :
            base ()
        {
            _elementName = "EventsType";
            Init();
        }

        public EventsType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            // Called by both constructors after _elementName is set, so every instance, clones
            // included, starts with an empty list of its own.
            m_EventCol = new XmlObjectCollection<EventType>("Event","",0,-1,false);

        }

        public override Object Clone()
        {
            EventsType newObject = new EventsType(_elementName);

            // Each event is cloned, not shared, so a change to an event in the copy leaves the
            // original's event as it was.
            foreach (EventType oldObject in m_EventCol)
            {
                newObject.m_EventCol.Add((EventType)oldObject.Clone());
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        /// <summary>
        /// Only a getter: callers change the list in place, which keeps the collection Init created
        /// the one that Clone reads.
        /// </summary>
        [ElementInfoSeqClsColAttribute("Event","",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<EventType> EventCol
        {
            get
            {
                return m_EventCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zalrevel.com/ManikinCapabilities";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }

    }
}
