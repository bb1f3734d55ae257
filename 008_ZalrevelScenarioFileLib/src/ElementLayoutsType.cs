/*
 * Models an ElementLayoutsType node: an unsigned Version attribute that always holds a value, and
 * a collection of ElementLayoutType children. Both constructors set the element name, one fixed
 * and one from the caller, and then call Init. Init sets Version to 0 by parsing the string "0"
 * with the collapse rule and creates an empty collection. Clone builds a new instance under the
 * same element name, copies Version, and fills the new collection with a clone of each child
 * layout.
 */
using System;
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ElementLayoutsType", "http://www.zalrevel.com/Scenario", Valid=true, Conversion=Conversions.ConversionType.type_none)]
    public  class ElementLayoutsType : XmlCommonBase
    {
        /// <summary>
        /// Validity flag for Version. Init sets it true and nothing in this class sets it false, so
        /// after construction the getter's throw is not reached through this class's members.
        /// </summary>
        protected bool m_IsValidVersion;
        protected uint m_Version;
        #region VersionAttribute Property
        [AttributeInfoPrimitive("Version", "", "IsValidVersion", Conversions.ConversionType.type_ui4, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Collapse, DefaultValue="0")]
        public uint Version
        {
            get
            {
                if(m_IsValidVersion==false) throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
                return m_Version;
            }
    
            set
            {
                m_Version = value;
                m_IsValidVersion = true;
    
                NotifyPropertyChanged("Version");
            }
        }
        
        public bool IsValidVersion
        {
            get { return m_IsValidVersion; }
            set
            {
                // Passing false throws, because Version has a default value. Passing true returns
                // with no change and no notification.
                if(value == false) 
                    throw new LtInvalidStateException("The Property Version has a a default value, and is an attribute, because of this it can not be removed from the schema"); 
            }
        } 
        #endregion

        protected XmlObjectCollection<ElementLayoutType> m_ElementLayoutCol;
        #region ElementLayoutCol Property
		[ElementInfoSeqClsCol("ElementLayout", "", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<ElementLayoutType> ElementLayoutCol
		{
			get
			{
				// There is no setter, so callers edit the instance Init created instead of
				// replacing it.
				return m_ElementLayoutCol;
			}
			
		}
		#endregion

        public ElementLayoutsType() 
        {
        	_elementName = "ElementLayoutsType";	
            Init();
        }
        
        public ElementLayoutsType(string elementName) 
        {
        	_elementName = elementName;
            Init();
        }
        
        protected override void Init()
        {
        	Registration.iRegistrationIndicator = 0;
            
			m_Version = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidVersion = true;
			
            // The item element name ElementLayout matches the name in the ElementInfoSeqClsCol
            // attribute on ElementLayoutCol.
            m_ElementLayoutCol = new XmlObjectCollection<ElementLayoutType>("ElementLayout", "", 1, -1, false);
            
        }
        
        public override object Clone()
        {
        	ElementLayoutsType l = new ElementLayoutsType(_elementName);
        	
        	// Fields are written directly, bypassing the setters, so building the copy raises no
        	// change notifications.
        	l.m_Version = m_Version;
            l.m_IsValidVersion = m_IsValidVersion;
            // Items go into the empty collection that the clone's own Init created. Each layout
            // goes through its own Clone instead of being shared by reference.
            foreach(ElementLayoutType item in this.m_ElementLayoutCol)
            {
            	l.m_ElementLayoutCol.Add((ElementLayoutType)item.Clone());
            }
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
