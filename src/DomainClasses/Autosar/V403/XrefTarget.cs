/*
 * Models a referrable target that carries only an optional single-language long name, with XML
 * reading, XML writing and visitor traversal. The LongName1 setter sets the name's ParentElement
 * to this object. WriteAsXml adds a LONG-NAME-1 element after the base output. ReadFromXml reads
 * the S and T attributes, then SHORT-NAME and LONG-NAME-1 in that order, and then requires the
 * closing tag.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403 
{
  [ClassElement()]
  public class XrefTarget :
    AutosarReferrableObject,
    ISingleLanguageReferrable
  {
    #region - Fields -
    private SingleLanguageLongName _longName1;
    #endregion // Fields
    

    #region - Constructors -
    public XrefTarget()
      : base()
    {
    }


    public XrefTarget(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion // Constructors


    #region - Properties -
    public SingleLanguageLongName LongName1
    {
      get
      {
        return _longName1;
      }
      set
      {
        _longName1 = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion // Properties

    #region - Methods -
    /// <summary>
    /// Replaces any existing long name with a new empty one parented here, and returns it for
    /// filling.
    /// </summary>
    public SingleLanguageLongName AddNewLongName1()
    {
      LongName1 = new SingleLanguageLongName();
      return LongName1;
    }
    #endregion // Methods


    #region - Methods -
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // With CurrentLevel 2 and MaxLevel 3 at entry, the level becomes 3, so the long name is
      // skipped; the level is restored before the method returns.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && LongName1 != null)
      {
        LongName1.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }


    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      #region LONG-NAME-1
      if (LongName1 != null)
      {
        xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.NamespaceUrl);
        LongName1.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      #endregion
    }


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

      #region SHORT-NAME
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "SHORT-NAME")
      {

        // An empty <SHORT-NAME/> skips the read and leaves ShortName unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          ShortName = xmlReader.ReadContentAsString();

        }

        xmlReader.Read();
      }
      #endregion

      #region LONG-NAME-1
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "LONG-NAME-1")
      {
        LongName1 = new SingleLanguageLongName();
        LongName1.ReadFromXml(xmlReader);

        // Steps past the long name's closing node, so the reader rests on the end tag expected
        // below.
        xmlReader.Read();
      }
      #endregion

      // expecting EndElement, so no Xml.Read() at the end
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // Any other child, or these two children in the wrong order, reaches this check without
        // being consumed.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
