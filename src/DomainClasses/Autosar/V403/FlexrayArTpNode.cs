/*
 * Models one FlexRay transport-protocol node as an identifiable element with three children: a
 * list of connector references, a single transport-address reference and an optional variation
 * point, and moves it to and from XML. The ConnectorRefs and TpAddressRef getters create their
 * objects on first use, so callers, the visitor and the reader/writer never see them as null.
 * AcceptVisitor walks the same children depth-limited by the visitor's level counter. WriteAsXml
 * emits these children after the base part, and ReadFromXml expects the same order, so the two
 * must be changed together.
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  ///
  /// FlexrayArTpNode
  ///
  /// A node acts as a client and/or server and contains the connection to the hardware...
  public class FlexrayArTpNode : AutosarIdentifiableObject, IFlexrayArTpNode, IXmlFormat
  {
    #region Member variables

    /// <summary>
    /// Created on first read of ConnectorRefs with this node as parent; stays null until then.
    /// </summary>
    private IFlexrayCommunicationConnectorObjectRefCollection _connectorRefs;
    /// <summary>
    /// Created on first read of TpAddressRef; ReadFromXml fills this instance in place.
    /// </summary>
    private TpAddressObjectRef _tpAddressRef;
    /// <summary>
    /// Optional; null means no VARIATION-POINT is written.
    /// </summary>
    private VariationPoint _variationPoint;
    #endregion

    #region Constructors

    public FlexrayArTpNode() : base()
    {
    }
    public FlexrayArTpNode(IAutosarObjectBase parent) : base(parent)
    {
    }
    public FlexrayArTpNode(string shortName) : base(shortName)
    {
    }
    #endregion

    /// 
    /// ConnectorRefs
    /// 
    ///Refers to the description of the connection to the FlexRay network.
    public IFlexrayCommunicationConnectorObjectRefCollection ConnectorRefs
    {
      // Even asking for Count (as AcceptVisitor and WriteAsXml do) creates the empty collection.
      get
      {
        if (_connectorRefs == null)
        {
          _connectorRefs  = new FlexrayCommunicationConnectorObjectRefCollection(this);
        }
        return _connectorRefs;
      }
    }

    /// 
    /// TpAddressRef
    /// 
    ///Provides the diagnostic address for a diagnostic client/diagnostic server assigned...
    ///Note on variable cardinalitie: The type is defined as mandatory, but a TpNode can be connected...
    public TpAddressObjectRef TpAddressRef
    {
      // After the first call this never returns null, so an unused node still holds an empty
      // reference; WriteAsXml skips it by checking TargetPath.
      get
      {
        if (_tpAddressRef == null)
        {
          _tpAddressRef  = new TpAddressObjectRef(this);
        }
        return _tpAddressRef;
      }
    }

    /// 
    /// VariationPoint
    /// 
    ///This represents the configuration data for an if part of a c-code #if-#elif-#else construct...
    public VariationPoint VariationPoint {
      get
      {
        return _variationPoint;
      }
      // Assigning null clears the field but leaves the old point's ParentElement unchanged.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// 
    /// Creates a new VariationPoint child element, sets the VariationPoint 
    /// property to this new element and returns it.
    /// 
    public new VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing point; going through the property sets its parent to this node.
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// The node is visited at the caller's level and its children one level deeper, each only while
    /// that level is below MaxLevel. Example: visiting at CurrentLevel 0 with MaxLevel 1 raises it
    /// to 1, 1 &lt; 1 fails, so no child is visited; with MaxLevel 2 the children are visited but
    /// their own children are not.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel = visitor.CurrentLevel + 1;
      if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor);
      }
      // A zero count skips the collection, so its own Visit is not called for an empty list.
      if (visitor.CurrentLevel < visitor.MaxLevel && ConnectorRefs.Count > 0)
      {
        ConnectorRefs.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && TpAddressRef != null)
      {
        TpAddressRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor);
      }
      // Restores the level so the caller's next sibling is checked at the caller's depth.
      visitor.CurrentLevel = visitor.CurrentLevel - 1;
    }

    #region IXmlFormat implementation

    /// <summary>
    /// The child order here must match the order ReadFromXml checks for.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (ConnectorRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONNECTOR-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator enumerator = ConnectorRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // The cast assumes every item in the collection is this concrete type; any other type
          // throws InvalidCastException.
          FlexrayCommunicationConnectorObjectRef element = (FlexrayCommunicationConnectorObjectRef)enumerator.Current;
          xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A reference with a null or empty target path is left out, so the lazily created empty one
      // produces no element.
      if (TpAddressRef != null && (!string.IsNullOrEmpty(TpAddressRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
        TpAddressRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads attributes, then each optional child in one fixed order; a child found out of order is
    /// not matched and reaches the final end-element check.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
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
          case "UUID":
            Uuid = xmlReader.ReadContentAsString();
            break;
        }
      }
      // The attribute loop leaves the reader on the last attribute, where IsEmptyElement is false,
      // so it must return to the element first.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Moves onto the first child (or the end tag) of this element.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // An element written as open and close tags with no text lands on the end tag here,
          // which is accepted.
          xmlReader.Read(); // Text node
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Reads the text and stops on the end tag; the Read below then moves past it.
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        // The child reader leaves the reader on the child's end tag (or on the child itself when
        // empty), so this Read steps to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // Text node
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        AdminData = new AdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // The annotation is added before it is read, so it is in the list even if reading it
            // reports an error.
            Annotation element = new Annotation(this);
            Annotations.Add(element);
            element.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the matching end tag, such as a misnamed item, is reported as a
          // format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
          {
            // Created with this node as parent, then added, then filled from the current element.
            FlexrayCommunicationConnectorObjectRef element = new FlexrayCommunicationConnectorObjectRef(this);
            ConnectorRefs.Add(element);
            element.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONNECTOR-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONNECTOR-REFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
      {
        // Fills the existing lazy instance instead of creating a new one.
        TpAddressRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // On success the reader is left on this element's end tag for the caller to step past.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
