/*
 * Holds one event view as an XML-mapped object: a required display name plus optional categories,
 * frames and handlers, each itself an XML-mapped child object. Both constructors record the
 * element name and then call Init, which gives DisplayName a fresh child and leaves the optional
 * children null. Each property setter passes a non-null child to SetElementName with that
 * property's tag, stores it, and raises a change notification. Clone rebuilds the view by cloning
 * each child that is present, and GetBase lets code holding the object through an interface reach
 * the object itself.
 */
using LiquidTechnologies.Runtime.Net40;
using System.ComponentModel;
using System.Xml.Serialization;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
    //-----------------------------------------
    // EventViewType class
    // This type defines the parameter setup view for an event
    // The view allows the instructor to control the "On The Fly" simulation engine
    // to control non-preset events
    //-----------------------------------------
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "EventViewType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    //-----------------------------------------
    // EventViewType Class
    //-----------------------------------------
    public class EventViewType : XmlCommonBase
    {
        /// <summary>
        /// Required child element; Init gives it a new instance named DisplayName, so a freshly
        /// built view never starts with this field null.
        /// </summary>
        protected TranslatableStringType m_DisplayName;
        /// <summary>
        /// Optional child elements; each starts null after Init and stays null until a setter
        /// assigns it.
        /// </summary>
        protected CategoriesType m_Categories;
        /// <summary>
        /// Typed by an interface, so the setter renames the object returned by GetBase; the
        /// attribute on Frames names a class factory method for building the concrete type.
        /// </summary>
        protected IExecutionElementsType m_Frames;
        protected HandlersType m_Handlers;
        //-----------------------------------------
        // EventViewType Constructor
        //-----------------------------------------
        public EventViewType()
        {
            _elementName = "EventViewType";
            Init();
        }
        //-----------------------------------------
        // EventViewType Constructor
        //-----------------------------------------
        public EventViewType(string elementName)
        {
            // Lets a parent store this object under its own property tag instead of the type's
            // default name.
            _elementName = elementName;
            Init();
        }
        //-----------------------------------------
        // Init Member Variables
        //-----------------------------------------
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_DisplayName = new TranslatableStringType("DisplayName");
            m_Categories = null;
            m_Frames = null;
            m_Handlers = null;
        }
        //-----------------------------------------
        // Clone
        //-----------------------------------------
        public override object Clone()
        {
            // The copy keeps this object's element name. Its constructor has already run Init and
            // created a new DisplayName, so each field is reset to null first: a source whose
            // DisplayName is null yields a copy whose DisplayName is null, not a fresh default.
            // Each child that is present is copied through its own Clone rather than by assigning
            // the reference.
            EventViewType target = new EventViewType(_elementName);
            target.m_DisplayName = null;
            if (m_DisplayName != null)
            {
                target.m_DisplayName = (TranslatableStringType)m_DisplayName.Clone();
            }
            target.m_Categories = null;
            if (m_Categories != null)
            {
                target.m_Categories = (CategoriesType)m_Categories.Clone();
            }
            target.m_Frames = null;
            if (m_Frames != null)
            {
                target.m_Frames = (IExecutionElementsType)m_Frames.Clone();
            }
            target.m_Handlers = null;
            if (m_Handlers != null)
            {
                target.m_Handlers = (HandlersType)m_Handlers.Clone();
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
        // DisplayName Property
        // The name of the view
        //-----------------------------------------
        [ElementInfoSeqClsMnd("DisplayName", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType), false)]
        public TranslatableStringType DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set
            {
                // DisplayName is the only element here declared with the mandatory form of the
                // attribute, while the other three use the optional form. The value goes to
                // Throw_IfPropertyIsNull first, and the rename below runs only for a non-null
                // value.
                Throw_IfPropertyIsNull(value, "DisplayName");
                if (value != null)
                {
                    SetElementName(value, "DisplayName");
                }
                m_DisplayName = value;
                NotifyPropertyChanged("DisplayName");
            }
        }
        //-----------------------------------------
        // Categories Property
        // List of categories that contain events to be processed at "on the fly" simulations
        //-----------------------------------------
        [ElementInfoSeqClsOpt("Categories", "", XmlObjectBase.XmlElementType.Element, typeof(CategoriesType))]
        public CategoriesType Categories
        {
            get
            {
                return m_Categories;
            }
            set
            {
                // Null clears the optional element. Otherwise the child is renamed to Categories
                // before it is stored, and the notification fires in both cases.
                if (value == null)
                {
                    m_Categories = null;
                }
                else
                {
                    SetElementName(value, "Categories");
                    m_Categories = value;
                }
                NotifyPropertyChanged("Categories");
            }
        }
        //-----------------------------------------
        // Frames Property
        // A group of scenario elements that define a question set or response to be
        // processed and executed by an "on the fly" simulation
        //-----------------------------------------
        [ElementInfoSeqAbsClsOpt("Frames", "", XmlObjectBase.XmlElementType.Element, typeof(ClassFactory), "IExecutionElementsTypeCreateObject")]
        public IExecutionElementsType Frames
        {
            get
            {
                return m_Frames;
            }
            set
            {
                if (value == null)
                {
                    m_Frames = null;
                }
                else
                {
                    // Unlike the other setters, this one stores the reference before renaming, and
                    // it renames the object that GetBase returns rather than the interface-typed
                    // value.
                    m_Frames = value;
                    SetElementName(value.GetBase(), "Frames");
                }
                NotifyPropertyChanged("Frames");
            }
        }
        //-----------------------------------------
        // Handlers Property
        //-----------------------------------------
        [ElementInfoSeqClsOpt("Handlers", "", XmlObjectBase.XmlElementType.Element, typeof(HandlersType))]
        public HandlersType Handlers
        {
            get
            {
                return m_Handlers;
            }
            set
            {
                if (value == null)
                {
                    m_Handlers = null;
                }
                else
                {
                    // Same pattern as Categories: null clears, otherwise the child is renamed to
                    // Handlers and then stored.
                    SetElementName(value, "Handlers");
                    m_Handlers = value;
                }
                NotifyPropertyChanged("Handlers");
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
        /// Returns this object itself, which is the value the Frames setter relies on when it
        /// renames an interface-typed child.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
