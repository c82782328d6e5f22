/*
 * Models a numerical value stored as mixed text content, with optional BindingTime,
 * BlueprintValue, Sd and ShortLabel attributes, plus a collection that links each added item to
 * itself as parent. Setting BindingTime also raises HasBindingTime, and the BindingTime getter
 * throws until that flag is set. WriteAsXml and ReadFromXml mirror each other: attributes come
 * first, then the mixed-content items, which also hold the text returned by Value. ShortLabel is
 * validated on every assignment, including when read from XML, so an invalid attribute makes the
 * exception propagate out of ReadFromXml.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  [Autosar(true)]
  public class NumericalValueVariationPoint : AutosarObject, IValueList_ChoiceItem, IVariationPointProxy_ValueAcces, IAttributeValueVariationPoint, ICompuConst_ChoiceItem, IValueGroup_ChoiceItem, ISwValues_ChoiceItem, INumericalValueVariationPoint
  {
    /// <summary>
    /// Only meaningful while _hasBindingTime is true; the BindingTime getter refuses to return it
    /// otherwise.
    /// </summary>
    private BindingTimeEnum _bindingTime;
    private bool _hasBindingTime;
    private string _blueprintValue;
    private string _sd;
    private string _shortLabel;

    public NumericalValueVariationPoint()
      : base()
    {
    }

    public NumericalValueVariationPoint(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public BindingTimeEnum BindingTime
    {
      get
      {
        // Setting HasBindingTime back to false leaves the old enum value in the field but makes
        // this getter throw again, so callers should check HasBindingTime first.
        if (!HasBindingTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'NumericalValueVariationPoint.BindingTime' failed. A value must be assigned first.");
        }
        else
        {
          return _bindingTime;
        }
      }
      set
      {
        _bindingTime = value;

        HasBindingTime = true;
      }
    }

    public bool HasBindingTime
    {
      get
      {
        return _hasBindingTime;
      }
      set
      {
        _hasBindingTime = value;
      }
    }

    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      set
      {
        _blueprintValue = value;
      }
    }

    public string Sd
    {
      get
      {
        return _sd;
      }
      set
      {
        _sd = value;
      }
    }

    public string ShortLabel
    {
      get
      {
        return _shortLabel;
      }
      set
      {
        // Checked on every set, including from ReadFromXml; when the check fails the exception
        // leaves the previous label unchanged, and null is passed to the same check.
        if (!DomainClassHelpers.CheckIdentifierFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property NumericalValueVariationPoint.ShortLabel is invalid or out of range.");
        }
        _shortLabel = value;
      }
    }

    /// <summary>
    /// Reads and writes the text of MixedContentItems, so touching Value creates that collection if
    /// it does not exist yet.
    /// </summary>
    public string Value
    {
      get
      {
        return MixedContentItems.Text;
      }
      set
      {
        MixedContentItems.Text = value;
      }
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Base output goes first, and every attribute below must also come before
      // MixedContentItems.WriteItems, because XmlWriter rejects attributes once element content
      // has been written.
      base.WriteAsXml(xmlWriter);

      if (HasBindingTime)
      {
        xmlWriter.WriteStartAttribute("BINDING-TIME");
        // Enum member names use underscores where the XML uses hyphens, so a member named A_B is
        // written as "A-B"; ReadFromXml reverses this mapping.
        xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }

      // Null means the attribute is left out; any non-null string is written as it is.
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
    /// Handles S and T itself instead of calling the base method, then the four own attributes;
    /// attribute names not listed here are skipped.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // read content of own XML attributes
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

        //-----derived class-----
        else if (xmlReader.LocalName == "BINDING-TIME")
        {
          // Hyphens become underscores before parsing, so "A-B" maps to A_B; Enum.Parse throws for
          // a name that matches no member, and the assignment also sets HasBindingTime.
          BindingTime = (BindingTimeEnum)Enum.Parse(typeof(BindingTimeEnum), (xmlReader.ReadContentAsString()).Replace("-", "_"));
        }
        else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        {
          BlueprintValue = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "SD")
        {
          Sd = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "SHORT-LABEL")
        {
          ShortLabel = xmlReader.ReadContentAsString();
        }
      }
      // Returns from the attribute nodes to the element so IsEmptyElement and Read act on the
      // element itself.
      xmlReader.MoveToElement();

      // A self-closing element has no content and no end tag, so the reader is left on its start
      // tag.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // After this Read the reader sits on the first content node, where ReadItems starts.
      xmlReader.Read(); //move to first element of content

      //-----derived class-----
      MixedContentItems.ReadItems(xmlReader);

      //wait for end of class contents
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // ReadItems is expected to stop on this element's end tag; any other node is reported as a
        // format error.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    /// <summary>
    /// The content of this element as text items; <see cref="Value" /> is their text.
    /// </summary>
    public MixedContentItemsCollection<INumericalValueVariationPoint_MixedContentItem> MixedContentItems
    {
      get
      {
        if (_mixedContentItems == null)
        {
          // Created lazily on first access with this object as owner, so even the getters Value
          // and MixedContentAsString allocate it.
          _mixedContentItems = new MixedContentItemsCollection<INumericalValueVariationPoint_MixedContentItem>(this);
        }
        return _mixedContentItems;
      }
    }
    private MixedContentItemsCollection<INumericalValueVariationPoint_MixedContentItem> _mixedContentItems;

    /// <summary>
    /// The text of the mixed content; the same as <see cref="Value" />.
    /// </summary>
    public string MixedContentAsString
    {
      get { return MixedContentItems.Text; }
    }
  }

  /// <summary>
  /// Typed collection whose add and insert methods set each item's ParentElement to the collection
  /// itself, not to the collection's own parent.
  /// </summary>
  public class NumericalValueVariationPointCollection : AutosarObjectCollection<NumericalValueVariationPoint>, INumericalValueVariationPointCollection
  {
    public NumericalValueVariationPointCollection()
      : base()
    { }

    public NumericalValueVariationPointCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    public new void Add(NumericalValueVariationPoint item)
    {
      base.Add(item);
      // The parent link is set only after the base add returns, so if base.Add throws, the item's
      // ParentElement is untouched.
      item.ParentElement = this;
    }

    /// <summary>
    /// Builds the item with the parameterless constructor and links it afterwards, giving the same
    /// result as Add with a new instance.
    /// </summary>
    public NumericalValueVariationPoint AddNew()
    {
      NumericalValueVariationPoint newObject = new NumericalValueVariationPoint();
      base.Add(newObject);
      newObject.ParentElement = this;
      return newObject;
    }

    public new void Insert(int index, NumericalValueVariationPoint item)
    {
      base.Insert(index, item);
      // Same parent linking as Add, applied after the item has been placed at index.
      item.ParentElement = this;
    }
  }
} // end of namespace torneTec.DomainClasses.Autosar.V403
