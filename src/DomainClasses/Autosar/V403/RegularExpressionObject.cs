using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
	/// The regular expression is specified directly as the value of this element.
	/// <para>
	/// Atp.Splitkey: value</para>
	/// <para>Instantiates: ASTERIX; ATPMIXEDSTRING; ATPVARIATIONPOINTPROXY; BIGEDITABLEINDB; ENUMERATIONVALUE; FLAT-INSTANCE-DESCRIPTOR-REF; FORMULA; GLOBAL-SYMBOL; INSTANCE-REF; IPDUIDENTIFIER-SETS; KEYWORD; MATH; MULTI-LANGUAGE-TEXT; MULTILANGUAGETEXT; MULTILANGUAGEUNLIMITEDTEXT; NAME-TOKEN; NM-CLUSTER-NAME; NUMERICAL-VALUE-VARIATION; RECORD-LAYOUT-ITEM-REF; REGEXP; REGEXP-ALPHA; REGEXP-XML; SCALE-CONSTR-LABEL; SIMPLE-TEXT; STATEMENT-SNAME-SET; STRING; SYMBOLIC-NAME; SYMBOL-PREFIX; TEXT; TRANSLATEABLETEXT; TABLE; UCTEXT; UNIFORM-MULTI-LANGUAGE-TEXT; UNIFORM-MULTILANGUAGETEXT</para>
	/// <para>Package: M2::MSR::AsamHdo::BasicTypes</para>
	/// <para>Base classes</para>
	/// <para>Atp.Enumeration: None.</para>
	/// <para>Atp.EnumerationLiteral: None.</para><para>Atp.Identity: None.</para>
	/// <para>Atp.Invariant: None.</para>
	/// <para>Atp.Limit: None.</para>
	/// <para>Atp.UnOrderedAggregation: None.</para>
	/// <para>Atp.UnOrderedContainer: None.</para>
	/// <para>AUTOSAR.MetaClass: None.</para>
	/// <para>AUTOSAR.ObjectId: None.</para>
	/// <para>AUTOSAR.Primitive: None.</para>
	/// </summary>
	/// <remarks>
	/// <para>Reference to the ATP Document property groups:</para>
	/// <para>None</para>
	/// </remarks>
    public class RegularExpressionObject : AutosarObject
    {
#region Constructors

        /// <summary>
        /// Creates an instance with no parent; one that is read from XML by a container is built
        /// with the parent constructor instead.
        /// </summary>
        public RegularExpressionObject()
        {
        }

        public RegularExpressionObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

#endregion

#region Properties

        private string _value;

        /// <summary>
        /// Gets and sets the value of the property Value.
        /// <para/>
        /// Required; 
		/// Stereotypes: atpSplitable; atpVariation
		/// <para> Splitkey: value</para>
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

#endregion

#region Methods

        /// <summary>
        /// The base class writes its own content first, then the expression goes out as bare text
        /// with no wrapping element; the caller has already opened and will close this element.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // XmlWriter escapes characters such as less-than and ampersand in the text, so the
            // expression does not need to be escaped beforehand.
            xmlWriter.WriteString(this.Value);
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, so
        /// the caller's Read moves past the element.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read all attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }

            // Returns from the attribute list to the element so that IsEmptyElement and Read refer
            // to the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // When the element has no text, Value keeps its earlier value, which is null on a new
            // instance.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }

            // ReadContentAsString has already moved past the text, so an end tag must be next; any
            // child element or comment at this point is treated as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

#endregion
    }
}
