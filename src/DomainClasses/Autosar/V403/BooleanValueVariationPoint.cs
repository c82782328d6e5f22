/*
 * Represents a boolean value that may vary. Its text is kept in a list of mixed-content items, and
 * its binding time, blueprint value, SD and short label are XML attributes. The binding time is
 * optional and tracked by a separate flag, so reading it before any assignment throws instead of
 * returning the enum default. Writing emits only the attributes that are set and then the content
 * items; reading takes the attributes, then the items, and expects to finish on this element's end
 * tag.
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
  public class BooleanValueVariationPoint : AutosarObject, IVariationPointProxy_ValueAcces, IAttributeValueVariationPoint, IBooleanValueVariationPoint
  {
    /// <summary>
    /// generated constructor
    /// </summary>
    public BooleanValueVariationPoint()
    {
    }

    /// <summary>
    /// generated constructor
    /// </summary>
    public BooleanValueVariationPoint(IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    #region Fields

    private BindingTimeEnum _bindingTime;
    /// <summary>
    /// Tells "no binding time" apart from the enum's default value, which _bindingTime would
    /// otherwise hold.
    /// </summary>
    private bool _hasBindingTime;
    private string _blueprintValue;
    private string _sd;
    private string _shortLabel;

    #endregion
    #region Properties

    /// <summary>
    /// generated property
    /// </summary>
    public BindingTimeEnum BindingTime {
      get 
      {
        // Callers have to test HasBindingTime first, because an unset binding time has no value to
        // return.
        if (!HasBindingTime) 
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'BooleanValueVariationPoint.BindingTime' failed. A value must be assigned first.");
        }
        return _bindingTime; 
      }
      set
      {
        _bindingTime = value;
        // Any assignment, including the enum's default value, marks the binding time as present.
        HasBindingTime = true;
      }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public bool HasBindingTime 
    {
      get { return _hasBindingTime; }
      // Setting this to false hides the stored binding time without clearing it: the attribute is
      // then dropped on write and the getter throws.
      set { _hasBindingTime = value; }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public string Sd
    {
      get { return _sd; }
      set { _sd = value; }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public string ShortLabel
    {
      get { return _shortLabel; }
      set 
      {
        // A label the identifier check rejects raises AutosarArgumentOutOfRangeException and the
        // old label stays; this includes labels read from the SHORT-LABEL attribute.
        if (!DomainClassHelpers.CheckIdentifierFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property BooleanValueVariationPoint.ShortLabel is invalid or out of range.");
        }
        _shortLabel = value; 
      }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public string Value
    {
      // There is no field of its own: Value reads and writes the text of MixedContentItems, which
      // is created on first use.
      get { return MixedContentItems.Text; }
      set { MixedContentItems.Text = value; }
    }

    #endregion
    #region Methods

    /// <summary>
    /// generated method
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      //--- attribute members
      if (HasBindingTime) 
      {
        xmlWriter.WriteStartAttribute("BINDING-TIME");
        // Enum member names use underscores where the XML uses hyphens, so a member named A_B is
        // written as A-B; ReadFromXml maps it back.
        xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
      if (Sd != null)
      {
        xmlWriter.WriteStartAttribute("SD");
        xmlWriter.WriteString(Sd);
        xmlWriter.WriteEndAttribute();
      }
      if (ShortLabel != null)
      {
        xmlWriter.WriteStartAttribute("SHORT-LABEL");
        xmlWriter.WriteString(ShortLabel);
        xmlWriter.WriteEndAttribute();
      }

      MixedContentItems.WriteItems(xmlWriter); 
    }

    /// <summary>
    /// generated method
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      //--- Attribute members
      while (xmlReader.MoveToNextAttribute())
      {
        // Attributes not listed here are skipped. For BINDING-TIME, hyphens become underscores
        // before Enum.Parse, which throws ArgumentException for text that names no member;
        // assigning through the property also sets HasBindingTime.
        if		   (xmlReader.LocalName == "S")	                   { S = xmlReader.ReadContentAsString(); }
        else if (xmlReader.LocalName == "T")	                   { T = xmlReader.ReadContentAsString(); }
        else if (xmlReader.LocalName == "BINDING-TIME")            { BindingTime = (BindingTimeEnum) Enum.Parse(typeof(BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_")) ; }
        else if (xmlReader.LocalName == "BLUEPRINT-VALUE")         { BlueprintValue = xmlReader.ReadContentAsString(); }
        else if (xmlReader.LocalName == "SD")                      { Sd = xmlReader.ReadContentAsString(); }
        else if (xmlReader.LocalName == "SHORT-LABEL")             { ShortLabel = xmlReader.ReadContentAsString(); }
      }
      xmlReader.MoveToElement();
      // A self-closing element has no content, so the item list is left as it was.
      if (xmlReader.IsEmptyElement) { return; }

      //--- Text node members
      xmlReader.Read();
      // ReadItems starts at the first child node; the check below then requires it to stop on this
      // element's end tag.
      MixedContentItems.ReadItems(xmlReader);
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion

    /// <summary>
    /// The content of this element as text items; <see cref="Value" /> is their text.
    /// </summary>
    public MixedContentItemsCollection<IBooleanValueVariationPoint_MixedContentItem> MixedContentItems
    {
      get
      {
        if (_mixedContentItems == null)
        {
          _mixedContentItems = new MixedContentItemsCollection<IBooleanValueVariationPoint_MixedContentItem>(this);
        }
        return _mixedContentItems;
      }
    }
    private MixedContentItemsCollection<IBooleanValueVariationPoint_MixedContentItem> _mixedContentItems;
  }
}
