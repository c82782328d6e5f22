/*
 * Holds a reference to a FlexRay transport-protocol node as a target path plus a DEST kind, with
 * optional BASE and INDEX attributes, and converts it to and from an XML element. Target resolves
 * through the base class's TargetAsReferrable only when DEST names this node type. On writing, the
 * attributes are emitted before the path text, and on reading they are parsed before the text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// 
  /// FlexrayArTpNodeObjectRef
  /// 
  /// 
  public class FlexrayArTpNodeObjectRef : AutosarObjectRef, IXmlFormat
  {
    #region Member variables

    private FlexrayArTpNodeSubtypesEnum _dest;
    #endregion

    #region Constructors

    public FlexrayArTpNodeObjectRef() : base()
    {
    }

    public FlexrayArTpNodeObjectRef(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    public FlexrayArTpNodeSubtypesEnum Dest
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

    /// 
    /// Target
    /// 
    /// Overridden to provide type conversion to class FlexrayArTpNode.
    public new FlexrayArTpNode Target
    {
      get
      {
        // Returns null when DEST names another kind, or when the resolved object is not a
        // FlexrayArTpNode.
        if (Dest == FlexrayArTpNodeSubtypesEnum.FLEXRAY_AR_TP_NODE)
        {
          return TargetAsReferrable as FlexrayArTpNode;
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Setting a target always sets DEST to the node kind, so a later get returns the same
        // type.
        TargetAsReferrable = value;
        Dest = FlexrayArTpNodeSubtypesEnum.FLEXRAY_AR_TP_NODE;
      }
    }

    #region IXmlFormat implementation

    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      if (Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // The enum name becomes the XML value with underscores turned into hyphens, e.g.
      // FLEXRAY_AR_TP_NODE gives "FLEXRAY-AR-TP-NODE"; ReadFromXml reverses this.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      // The path goes in as element text; writing it after the attributes is required because
      // XmlWriter cannot add attributes once content has started.
      xmlWriter.WriteString(TargetPath);
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        switch (xmlReader.LocalName)
        {
          case "S":
            S = xmlReader.ReadContentAsString();
            break;
          case "T":
            T = xmlReader.ReadContentAsString();
            break;
          case "BASE":
            Base = xmlReader.ReadContentAsString();
            break;
          case "INDEX":
            Index = xmlReader.ReadContentAsString();
            break;
          case "DEST":
            // An unknown value makes Enum.Parse throw ArgumentException instead of reaching
            // HandleXmlFormatError.
            Dest = (FlexrayArTpNodeSubtypesEnum)Enum.Parse(typeof(FlexrayArTpNodeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            break;
        }
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();
      // For an element with no text the reader is already on the end tag, so TargetPath keeps its
      // previous value.
      if (xmlReader.NodeType == XmlNodeType.Text && (!xmlReader.IsEmptyElement))
      {
        TargetPath = xmlReader.ReadContentAsString();
      }
      // On success the reader stays on the end tag, which the caller's next Read steps past.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
