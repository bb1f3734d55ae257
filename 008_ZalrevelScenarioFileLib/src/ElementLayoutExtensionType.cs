/*
 * Holds one optional child element of any kind inside an ElementLayoutExtensionType node.
 * Assigning the child checks its namespace first, construction clears it through Init, and Clone
 * copies it.
 */
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ElementLayoutExtensionType", "http://www.zalrevel.com/Scenario", Valid=true, Conversion=Conversions.ConversionType.type_none)]
    public  class ElementLayoutExtensionType : XmlCommonBase
    {
        /// <summary>
        /// Backing field for AnyElement. Null means the optional child is absent, which is the
        /// state Init leaves.
        /// </summary>
        protected Element m_AnyElement;
        #region AnyElement Property
		[ElementInfoSeqUntpdOptAttribute("AnyElement", "", "##any", "http://www.zalrevel.com/Scenario")]
		public Element AnyElement
		{
			get
			{
				return m_AnyElement;
			}
			
			set
			{
				// Only a non-null value goes through the namespace test with the ##any rule, so
				// assigning null always clears the child.
				if (value != null)
				{ XmlObjectBase.TestNamespace(value.Namespace, "##any", "http://www.zalrevel.com/Scenario"); }
				m_AnyElement = value;
				NotifyPropertyChanged("AnyElement");
			}
		}
		#endregion

        public ElementLayoutExtensionType() 
        {
        	_elementName = "ElementLayoutExtensionType";	
            Init();
        }
        
        public ElementLayoutExtensionType(string elementName) 
        {
        	_elementName = elementName;
            Init();
        }
        
        protected override void Init()
        {
        	Registration.iRegistrationIndicator = 0;
            
            m_AnyElement = null;
            
        }
        
        public override object Clone()
        {
        	ElementLayoutExtensionType l = new ElementLayoutExtensionType(_elementName);
        	
            l.m_AnyElement = null;
            // The child is copied through its own Clone rather than by sharing the reference.
            if (m_AnyElement != null) l.m_AnyElement = ((Element)m_AnyElement.Clone());
            return l;
        }

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}

		public override string Namespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
