/*
 * Holds a derivation formula as the plain text of its XML element, with the S and T attributes
 * handled alongside it; ReadFromXml reads back what WriteAsXml writes.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public partial class EcucParameterDerivationFormula : AutosarObject
  {
    private string _value;

    public EcucParameterDerivationFormula()
    {
    }

    public EcucParameterDerivationFormula(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public string Value
    {
      get { return _value; }
      set { _value = value; }
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      xmlWriter.WriteString(Value);
    }

    /// <summary>
    /// Leaves the reader on the end tag, or on the element when it is empty, in which case Value
    /// keeps its previous content; a child element instead of text is passed to the format-error
    /// handler.
    /// </summary>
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

      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        Value = xmlReader.ReadContentAsString();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
