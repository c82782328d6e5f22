namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

#pragma warning disable 618

    /// <summary>
    /// A placeholder element that carries only the base attributes and no child content of its own.
    /// </summary>
    public class SwCalprmValueAxisLabels : AutosarObject
    {
        #region Constructor
            
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmValueAxisLabels"/> class.
        /// </summary>
        public SwCalprmValueAxisLabels()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmValueAxisLabels"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SwCalprmValueAxisLabels(
            IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Only the base content is written, so the element's body stays empty apart from
            // whatever the base writes.
            base.WriteAsXml(xmlWriter);

        }

        /// <summary>
        /// Read the content of an object from XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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

            // Any child element is rejected, because this type has no content model to read it
            // into.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
#pragma warning restore 618
}
