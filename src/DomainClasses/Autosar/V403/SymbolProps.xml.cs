using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class for handling AUTOSAR complex type 'SymbolProps'.
  ///</summary>
 public class SymbolProps : AutosarReferrableObject, IImplementationProps, ISymbolProps
  {

    ///<summary>
    /// A private field variable to hold the property value of 'Simple Symbol'
    ///</summary>
    private string _symbol;

    ///<summary>
    /// Constructor without parameters.
    ///</summary>
    public SymbolProps()
    {
    }

    ///<summary>
    /// Constructor with the parent reference.
    ///</summary>
    ///<param name="parent">Reference to the parent element.</param>
    public SymbolProps(IAutosarObjectBase parent)
    : base(parent)
    {
    }


    ///<summary>
    /// <para>Gets/sets the value of the property 'Symbol'.</para>
    /// <para></para>
    ///</summary>
      public string Symbol
    {
      get
      {
        return _symbol;
      }
      set
      {
        // An invalid identifier throws and leaves the previous symbol unchanged; the message
        // includes ElementPath to locate the element.
        if (!DomainClassHelpers.CheckCIdentifierFacets(value)) 
              throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Symbol is invalid or out of range.");
        _symbol = value;
      }
    }

    ///<summary>
    /// Method to write the object data as XML.
    ///</summary>
    ///<param name="xmlWriter">A valid XmlWriter instance.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
        // Null suppresses the element; an empty string, if allowed by the check, is written as an
        // empty element.
        if (this._symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Symbol);
        xmlWriter.WriteEndElement();
      }
    }

    ///<summary>
    /// Method to read the object data from XML.
    ///</summary>
    ///<param name="xmlReader">A valid XmlReader instance.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Read all attributes
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();
      // Read the body if there're any child elements.
      // If this is an empty element, there's nothing more to do.
      if (xmlReader.IsEmptyElement) return;
      xmlReader.Read();
        // SHORT-NAME comes from the referrable base but is parsed here; it must come before
        // SYMBOL.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                // An empty SHORT-NAME element leaves ShortName unchanged, because the empty case
                // skips this assignment.
                this.ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                // Passes through the Symbol setter, so an invalid identifier in the file throws
                // during parsing.
                this.Symbol = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

    }
  }
}
