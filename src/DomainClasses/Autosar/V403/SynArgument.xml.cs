using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class for handling AUTOSAR complex type 'SynArgument'
  /// which is an AUTOSAR abstract type.
  ///</summary>
 public class SynArgument : AutosarObject
  {

    ///<summary>
    /// Constructor without parameters.
    ///</summary>
    public SynArgument()
    {
    }

    ///<summary>
    /// Constructor with the parent reference.
    ///</summary>
    ///<param name="parent">Reference to the parent element.</param>
    public SynArgument(IAutosarObjectBase parent)
    : base(parent)
    {
    }


    ///<summary>
    /// Method to write the object data as XML.
    ///</summary>
    ///<param name="xmlWriter">A valid XmlWriter instance.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Has no own content; only what the base class writes is emitted.
      base.WriteAsXml(xmlWriter);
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
      // Any child element is rejected, because the next node must be the end tag.
      xmlReader.Read();

        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

    }
  }
}
