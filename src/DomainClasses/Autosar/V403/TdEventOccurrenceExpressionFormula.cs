/*
 * Holds a formula as the plain text content of its element, with no child elements. WriteAsXml
 * writes Value as text after the inherited content, and ReadFromXml takes the first text node, if
 * there is one, into Value.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class TdEventOccurrenceExpressionFormula : AutosarObject
  {
    #region Private fields

    private string _value;
	
    #endregion

    #region Constructors

    public TdEventOccurrenceExpressionFormula()
    {
    }

    public TdEventOccurrenceExpressionFormula(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    public string Value
    {
      get { return _value; }
      set { _value = value; }
    }

    #endregion
 
    #region Methods

    #endregion

    #region Visitor

    #endregion

    #region XML Serialization/Deserialization

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
    base.WriteAsXml(xmlWriter);

      // Value is written as element text, so the writer escapes characters that are special in
      // XML.
      xmlWriter.WriteString(Value);
	       
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
      }

      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();

      // When a text node is present, ReadContentAsString moves the reader on to the end tag;
      // otherwise the reader must already be on it, and Value keeps its previous content.
      if (xmlReader.NodeType == XmlNodeType.Text && ! xmlReader.IsEmptyElement)
      {
        Value = xmlReader.ReadContentAsString();
      }
        
      // A child element in place of text, or text mixed with an element, is reported here through
      // HandleXmlFormatError.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
      
    }

    #endregion

  }
}
