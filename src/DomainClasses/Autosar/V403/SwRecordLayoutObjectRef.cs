/*
 * Models a reference to a record layout element that carries a DEST subtype tag next to the
 * referenced path, and converts itself to and from an XML element. Target hands out the base
 * class's TargetAsReferrable only while Dest is SW_RECORD_LAYOUT, and setting Target also sets
 * Dest, so the two stay in step. WriteAsXml emits BASE and INDEX attributes only when they are
 * non-null, always emits DEST, then writes TargetPath as the element text. ReadFromXml reads the
 * same attributes plus S and T, then the text, and expects the reader to start on the element
 * itself.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Auto-generated class.
  /// </summary>
  public class SwRecordLayoutObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef, ISwRecordLayoutGroupContent_ChoiceItem, ISwRecordLayoutGroup_ChoiceItem
  {
    #region Fields
    
    /// <summary>
    /// Until Dest or Target is assigned, this holds the enum's zero value.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V403.SwRecordLayoutSubtypesEnum _dest;
    
    #endregion

    #region Constructors/Destructors
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public SwRecordLayoutObjectRef() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public SwRecordLayoutObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Public methods
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.SwRecordLayoutSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }
    
    public SwRecordLayout Target
    {
      get
      {
        // The tag is checked before the cast, so a target of another subtype yields null even when
        // one is set; the `as` cast also yields null if the stored object is not a SwRecordLayout.
        if(Dest == SwRecordLayoutSubtypesEnum.SW_RECORD_LAYOUT)
          return TargetAsReferrable as SwRecordLayout;
        else
          return null;
      }
      set
      {
        TargetAsReferrable = value;
        // Tagging Dest after storing the target keeps the getter consistent; assigning null still
        // sets Dest to SW_RECORD_LAYOUT.
        Dest = SwRecordLayoutSubtypesEnum.SW_RECORD_LAYOUT;
      }
    }
    #endregion
    
    #region XmlFormat Methods

    /// <summary>
    /// Writes this object as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      //Attributes
      base.WriteAsXml( xmlWriter );
      if( Base != null )
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      if( Index != null )
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores while the XML form uses hyphens, so SW_RECORD_LAYOUT is
      // written as "SW-RECORD-LAYOUT"; ReadFromXml reverses this before parsing.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();


      //Elements

      //Text
      xmlWriter.WriteString(TargetPath);
    }

    /// <summary>
    /// Retrieves informations to create a new instance of SwRecordLayoutObjectRef.
    /// </summary>
    /// <param name="xmlReader">A XmlReader instance, initialized with the XML element that represents the new class instance.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Walks every attribute of the element; names other than the five below are skipped without
      // error.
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
        else if (xmlReader.LocalName == "BASE")
        {
          Base = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "INDEX")
        {
          Index = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "DEST")
        {
          // Enum.Parse is case-sensitive here and throws ArgumentException when the converted text
          // names no member, for example "sw-record-layout" becomes "sw_record_layout" and fails.
          Dest = (torneTec.DomainClasses.Autosar.V403.SwRecordLayoutSubtypesEnum)Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.SwRecordLayoutSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
      }
      //Element empty?
      xmlReader.MoveToElement();
      // A self-closing element has no text, so TargetPath keeps its previous value and the reader
      // stays on the element.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      //Text
      xmlReader.Read();
      // Only a text node sets TargetPath; ReadContentAsString consumes the text and leaves the
      // reader on the node after it, normally the end element.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        TargetPath = xmlReader.ReadContentAsString();
      }
      // For an element written as an open and close tag with nothing between, the Read above lands
      // directly on the end element and this check passes.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
    #endregion
  }
}
