/*
 * Holds one boolean value as text and checks every assignment against the boolean facets. It
 * writes the value as the element's text content and reads it back from a single text node, with S
 * and T as the only attributes read.
 */
using System;  
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// generated class
  /// </summary>
  [CLSCompliant(false)]
  public class BooleanObject : AutosarObject
  {
    /// <summary>
    /// generated constructor
    /// </summary>
    public BooleanObject()
    {
    }

    /// <summary>
    /// generated constructor
    /// </summary>
    public BooleanObject(IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    #region Fields

    /// <summary>
    /// Stored as the text that passed the facet check, not as a bool, so it is written back exactly
    /// as it was read.
    /// </summary>
    private string _value;

    #endregion
    #region Properties

    /// <summary>
    /// generated property
    /// </summary>
    public string Value
    {
      get { return _value; }
      set 
      {
        // A rejected value raises AutosarArgumentOutOfRangeException and keeps the previous value;
        // this also happens when ReadFromXml assigns text taken from a file.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property BooleanObject.Value is invalid or out of range.");
        }
        _value = value; 
      }
    }

    #endregion
    #region Methods

    /// <summary>
    /// generated method
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      xmlWriter.WriteString(Value); 
    }

    /// <summary>
    /// generated method
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      //--- Attribute members
      while (xmlReader.MoveToNextAttribute())
      {
        if		   (xmlReader.LocalName == "S")	{ S = xmlReader.ReadContentAsString(); }
        else if (xmlReader.LocalName == "T")	{ T = xmlReader.ReadContentAsString(); }
      }
      xmlReader.MoveToElement();
      // A self-closing element has no text and no end tag to read, so Value keeps whatever it held
      // before.
      if (xmlReader.IsEmptyElement) { return; }

      //--- Text node members
      xmlReader.Read();
      // ReadContentAsString consumes the text node and leaves the reader on the next node; for an
      // element with no text, Read lands directly on the end tag and Value is unchanged.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        Value = xmlReader.ReadContentAsString();
      }
      // Any node other than this element's end tag is a format error; the reader is left on that
      // end tag and the caller moves past it.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion
  }
}
