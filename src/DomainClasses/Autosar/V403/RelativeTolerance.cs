using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
	/// The plus and minus range is relative and specified in percent.
	/// <para>Atp.Splitkey: category</para>
	/// <para>Instantiates: None.</para>
	/// <para>Package: M2::MSR::TimingExtensions::TimingConstraints::Timing</para>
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
    public class RelativeTolerance : AutosarObject, IRelativeTolerance, ITimeRangeType_Tolerance
    {
#region Constructors

        public RelativeTolerance()
        {
        }

        /// <summary>
        /// Use this constructor when the tolerance belongs to a container, so that the object
        /// records its parent.
        /// </summary>
        public RelativeTolerance(IAutosarObjectBase parent)
            : base(parent)
        {
        }

#endregion

#region Properties

        private string _relative;

        /// <summary>
        /// Gets and sets the value of the property Relative.
        /// <para/>
        /// Required; 
		/// Stereotypes: atpSplitable; atpVariation
		/// <para> Splitkey: category</para>
        /// </summary>
        public string Relative
        {
            get
            {
                return this._relative;
            }
            // The string is checked against integer facets before it is stored; on failure the
            // field keeps its old value and the exception reaches the caller.
            set
            {
                // Check the facets.
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property RelativeTolerance.Relative is invalid or out of range.");
                }
                this._relative = value;
            }
        }

#endregion

#region Methods

        /// <summary>
        /// When Relative was never set, nothing is written for it, so the element comes out with no
        /// RELATIVE child.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this._relative != null)
            {
                xmlWriter.WriteStartElement("RELATIVE", XmlFormatHelpers.NamespaceUrl);            
                xmlWriter.WriteString(this.Relative);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on the tolerance's start tag and leaves it on the matching end tag,
        /// like the other ReadFromXml methods.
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

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // RELATIVE is optional. When it is missing, Relative stays null and the end-tag check
            // below decides whether the input is valid.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATIVE")
            {
                if (!xmlReader.IsEmptyElement)
	            {
	                xmlReader.Read();
	                // An end tag is also accepted here, so a pair of tags with no text in between
	                // is read as an empty string and passed on to the setter.
	                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
	                {
	                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
	                }
	                // Goes through the property setter, so a non-integer value in the file raises
	                // AutosarArgumentOutOfRangeException in the middle of reading.
	                this.Relative = xmlReader.ReadContentAsString();
	            }
	            // Moves past RELATIVE's end tag, or past the whole element when it was written as
	            // a self-closing tag.
	            xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

#endregion
    }
}
