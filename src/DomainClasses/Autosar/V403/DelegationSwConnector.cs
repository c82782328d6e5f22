/*
 * Holds one delegation connector in memory and converts it to and from AUTOSAR XML. Its children
 * are a mapping reference and an outer port reference that are created on first access, an
 * optional variation point, and one inner port slot that holds either a P-port or an R-port
 * instance reference through two typed views. WriteAsXml writes the children after whatever the
 * base class writes, and ReadFromXml accepts the same children in that order, each optional. Each
 * child's ReadFromXml is expected to leave the reader on that child's end tag, so the caller's
 * next Read moves past it. AcceptVisitor walks the children one level deeper, bounded by the
 * visitor's MaxLevel.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class DelegationSwConnector implements ECUC definition model element DelegationSwConnector.
  /// </summary>
  public class DelegationSwConnector : AutosarIdentifiableObject, IDelegationSwConnector, ICompositionSwComponentType_Connector
  {
    /// <summary>
    /// Created on first read of MappingRef with this connector as parent, so the property never
    /// returns null.
    /// </summary>
    private PortInterfaceMappingObjectRef _mappingRef;
    private VariationPoint _variationPoint;
    /// <summary>
    /// The single slot behind InnerPortIref and both typed views, so at most one of the P-port and
    /// R-port references is held at a time.
    /// </summary>
    private IDelegationSwConnector_InnerPortIref _innerPortIref;
    private PortPrototypeObjectRef _outerPortRef;

    /// <summary>
    /// Creates instance of <see cref="DelegationSwConnector"/> class.
    /// </summary>
    public DelegationSwConnector()
    {
    }
    
    /// <summary>
    /// Creates instance of <see cref="DelegationSwConnector"/> class.
    /// </summary>
    /// <param name="parent">
    /// The parent of this element.
    /// </param>
    public DelegationSwConnector(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates instance of <see cref="DelegationSwConnector"/> class.
    /// </summary>
    /// <param name="shortName">
    /// The shortName of this element.
    /// </param>
    public DelegationSwConnector(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// Gets the reference of the MAPPING-REF child.
    /// </summary>
    public PortInterfaceMappingObjectRef MappingRef
    {
      get
      {
        // Because the getter creates the reference on demand, the null checks in AcceptVisitor and
        // WriteAsXml always pass, and reading MAPPING-REF fills this instance in place instead of
        // replacing it.
        if (_mappingRef == null)
        {
          _mappingRef = new PortInterfaceMappingObjectRef(this);
        }
        return _mappingRef;
      }
    }
    
    /// <summary>
    /// Gets or sets the VARIATION-POINT child.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }

      set 
      {
        _variationPoint = value;
        // Assigning null clears the child without touching the old child's ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the INNER-PORT-IREF child.
    /// </summary>
    public IDelegationSwConnector_InnerPortIref InnerPortIref
    {
      get { return _innerPortIref; }

      set 
      {
        _innerPortIref = value;
        // Any implementation of the inner port interface is accepted here, but WriteAsXml writes
        // inner content only for the P-port and R-port types.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the P-PORT-IN-COMPOSITION-INSTANCE-REF child of InnerPortIref.
    /// </summary>
    public PPortInCompositionInstanceRef PPortInCompositionInstanceRef
    {
      // Returns null when the slot is empty or holds an R-port reference, because the cast with as
      // yields null for the other type.
      get { return InnerPortIref as PPortInCompositionInstanceRef; }
      // Writing through this view replaces whatever the shared slot held, so assigning null here
      // also clears a stored R-port reference.
      set { InnerPortIref = value; }
    }

    /// <summary>
    /// Gets or sets the R-PORT-IN-COMPOSITION-INSTANCE-REF child of InnerPortIref.
    /// </summary>
    public RPortInCompositionInstanceRef RPortInCompositionInstanceRef
    {
      // Returns null when the slot holds a P-port reference, for the same reason as the P-port
      // view.
      get { return InnerPortIref as RPortInCompositionInstanceRef; }
      set { InnerPortIref = value; }
    }

    /// <summary>
    /// Gets the reference of the OUTER-PORT-REF child.
    /// </summary>
    public PortPrototypeObjectRef OuterPortRef
    {
      get
      {
        if (_outerPortRef == null)
        {
          _outerPortRef = new PortPrototypeObjectRef(this);
        }
        return _outerPortRef;
      }
    }
    
    /// <summary>
    /// Creates instance of VariationPoint.
    /// </summary>
    /// <returns>
    /// New VariationPoint instance.
    /// </returns>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point, and the setter makes this connector its parent
      // before it is returned.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Creates instance of PPortInCompositionInstanceRef.
    /// </summary>
    /// <returns>
    /// New PPortInCompositionInstanceRef instance.
    /// </returns>
    public PPortInCompositionInstanceRef AddNewPPortInCompositionInstanceRef()
    {
      // Goes through the typed setter, so a previously stored R-port reference is discarded.
      this.PPortInCompositionInstanceRef = new PPortInCompositionInstanceRef();
      return this.PPortInCompositionInstanceRef;
    }

    /// <summary>
    /// Creates instance of RPortInCompositionInstanceRef.
    /// </summary>
    /// <returns>
    /// New RPortInCompositionInstanceRef instance.
    /// </returns>
    public RPortInCompositionInstanceRef AddNewRPortInCompositionInstanceRef()
    {
      this.RPortInCompositionInstanceRef = new RPortInCompositionInstanceRef();
      return this.RPortInCompositionInstanceRef;
    }

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The connector is visited before its children, giving a parent-first order.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Each child is visited only while the raised level is below MaxLevel; with MaxLevel 1 and
      // CurrentLevel 0 the level becomes 1, 1 < 1 fails, and no child is visited.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (LongName != null)
          LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (Desc != null)
          Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        // Reading MappingRef here creates the reference if it did not exist yet, so visiting
        // always reaches a mapping reference object.
        if (MappingRef != null)
          MappingRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (this.VariationPoint != null)
          this.VariationPoint.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (InnerPortIref != null)
          InnerPortIref.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (OuterPortRef != null)
          OuterPortRef.AcceptVisitor(visitor);
      }
      // Restores the level raised above, so sibling elements are visited at the same depth as this
      // one.
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Writes the object as Xml representation of Autosar.
    /// </summary>
    /// <param name="xmlWriter">xmlWriter used for writing.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Base content comes first, and the children follow in the same order ReadFromXml expects
      // them.
      base.WriteAsXml(xmlWriter);
      // A reference whose TargetPath is null or empty is left out, so the reference created on
      // first access does not produce an empty element.
      if (MappingRef != null && !String.IsNullOrEmpty(MappingRef.TargetPath))
      {
        xmlWriter.WriteStartElement("MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
        MappingRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (InnerPortIref != null)
      {
        xmlWriter.WriteStartElement("INNER-PORT-IREF", XmlFormatHelpers.NamespaceUrl);
        // The element name inside the wrapper is chosen by the runtime type, so the reader can
        // decide which reference class to create.
        if (InnerPortIref is PPortInCompositionInstanceRef)
        {
          xmlWriter.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
          InnerPortIref.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (InnerPortIref is RPortInCompositionInstanceRef)
        {
          xmlWriter.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
          InnerPortIref.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      // Same rule as for the mapping reference: an outer port reference with no target path is not
      // written.
      if (OuterPortRef != null && !String.IsNullOrEmpty(OuterPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("OUTER-PORT-REF", XmlFormatHelpers.NamespaceUrl);
        OuterPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the object from Xml representation of Autosar.
    /// </summary>
    /// <param name="xmlReader">xmlReader to read from.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      //Attributes
      while (xmlReader.MoveToNextAttribute())
      {
        // Only the S, T and UUID attributes are kept; any other attribute is passed over.
        if (xmlReader.LocalName == "S")
        {
            this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
            this.T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "UUID")
        {
            this.Uuid = xmlReader.ReadContentAsString();
        }
      }
      // Moves the reader from the last attribute back to the element node so IsEmptyElement and
      // Read work on the element itself.
      xmlReader.MoveToElement();

      //Empty element is possible due sequence cardinality [0..inf].
      if (xmlReader.IsEmptyElement)
      {
        // For an empty element the reader stays on the start tag, and the caller's following Read
        // moves past it.
        return;
      }

      // Steps onto the first child node, so the checks below start with the first sub-element.
      xmlReader.Read();

      //SUB-ELEMENTS
      //0. Handling subelement SHORT-NAME
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // An empty SHORT-NAME element leaves ShortName unchanged, and the Read below only moves
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            // The text check allows an end tag, so content that is neither text nor an end tag is
            // reported through the format error handler.
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.ShortName = xmlReader.ReadContentAsString();
        }
        // Moves past the SHORT-NAME end tag to the next sibling, keeping the reader where the next
        // check expects it.
        xmlReader.Read();
      }
      //0. Handling subelement LONG-NAME
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        // Each complex child is created fresh, reads its own subtree, and the Read that follows
        // moves past its end tag.
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //0. Handling subelement DESC
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //0. Handling subelement CATEGORY
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      //0. Handling subelement ADMIN-DATA
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //0. Handling subelement INTRODUCTION
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //0. Handling subelement ANNOTATIONS
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // The annotation gets this connector as parent and is added to the list before its
            // content is read.
            Annotation annotation = new Annotation(this);
            this.Annotations.Add(annotation);
            annotation.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Any element other than ANNOTATION inside the wrapper stops the loop and fails this end
          // tag check.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      //0. Handling subelement MAPPING-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-REF")
      {
        // Fills the reference that the getter creates on first access instead of assigning a new
        // one.
        this.MappingRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //0. Handling subelement VARIATION-POINT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //0. Handling subelement INNER-PORT-IREF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INNER-PORT-IREF")
      {
        // Steps into the INNER-PORT-IREF wrapper, whose only expected child is a P-port or an
        // R-port reference.
        xmlReader.Read();

        //0. Handling subelement P-PORT-IN-COMPOSITION-INSTANCE-REF
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-PORT-IN-COMPOSITION-INSTANCE-REF")
        {
          this.InnerPortIref = new PPortInCompositionInstanceRef();
          this.InnerPortIref.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        //0. Handling subelement R-PORT-IN-COMPOSITION-INSTANCE-REF
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-IN-COMPOSITION-INSTANCE-REF")
        {
          // If both references appear, this assignment replaces the P-port reference read just
          // above.
          this.InnerPortIref = new RPortInCompositionInstanceRef();
          this.InnerPortIref.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        // The reader must now be on the wrapper's end tag, so an unknown child inside it is
        // reported here.
        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INNER-PORT-IREF")
        {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INNER-PORT-IREF'.");
        }
        xmlReader.Read();
      }
      //0. Handling subelement OUTER-PORT-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OUTER-PORT-REF")
      {
        // Filled in place like MAPPING-REF; this is the last sub-element that is matched.
        this.OuterPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //End element expected, because of element end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // Sub-elements are matched only in the fixed order above, so a child out of order is not
        // consumed and is reported here; on success the reader stays on this element's end tag for
        // the caller.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
