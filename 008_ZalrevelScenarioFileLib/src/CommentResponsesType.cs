/*
 * Holds an XML element whose content is a list of comment-response child elements, each named
 * "CommentResponse". The list is exposed only through a read-only property, so callers add and
 * remove items on the collection itself. Both constructors call Init to create the empty
 * collection. Clone builds a fresh instance and deep-clones every item into it.
 */
namespace Zalrevel.ScenarioFileLib
{
    using LiquidTechnologies.Runtime.Net40;


    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CommentResponsesType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_string, null, false)]
    public class CommentResponsesType : Zalrevel.ScenarioFile.XmlCommonBase
    {
        #region Members
            protected Zalrevel.ScenarioFile.XmlObjectCollection<CommentResponseType> m_CommentResponseCol;
        #endregion


        #region Construction

        public CommentResponsesType()
        {
            _elementName = "CommentResponsesType";
            // Init must run in each constructor because the collection field stays null until it
            // does, and CommentResponseCol and Clone would then fail on it.
            Init();
        }

        public CommentResponsesType( string elementName )
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            // Writes zero to a static field on Registration, so constructing any instance changes
            // that shared value for every other caller too.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            m_CommentResponseCol = new Zalrevel.ScenarioFile.XmlObjectCollection<CommentResponseType>("CommentResponse", "", 1, -1, false);
        }


        public override object Clone()
        {
            CommentResponsesType oClone = new CommentResponsesType( _elementName );

            foreach( CommentResponseType oCloneItem in m_CommentResponseCol )
            {
                // Each item is cloned on its own rather than the collection reference being
                // copied, so the clone and the original share no CommentResponseType instances.
                oClone.m_CommentResponseCol.Add((CommentResponseType)((XmlObjectBase)oCloneItem).Clone());
            }

            return oClone;
        }

        #endregion

        #region Properties and Indexers

        protected override string TargetNamespace
        {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }


        [ElementInfoSeqClsCol("CommentResponse", "", XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<CommentResponseType> CommentResponseCol
        {
            get {
                return m_CommentResponseCol;
            }
        }


        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }

        #endregion
   }
}
