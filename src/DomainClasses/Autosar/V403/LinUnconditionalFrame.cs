/*
 * Models a LIN unconditional frame and a typed reference to such a frame. The frame is an
 * identifiable package element with an optional variation point, a validated frame length and a
 * list of PDU-to-frame mappings. It reads its XML as a fixed sequence of optional child elements,
 * each branch consuming its element and leaving the reader on the next sibling. It writes its own
 * three elements after the base class output, in the order the reader expects. The mappings
 * collection is created on first access and also serves short-name lookups through the indexer.
 * The reference stores a Dest kind and writes BASE, INDEX and DEST attributes before the target
 * path text; it reads them back in any attribute order.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Xml;
  
  
  [ComVisibleAttribute(true)]
  public partial class LinUnconditionalFrame : AutosarIdentifiableObject, IFrame, IArPackage_Element
  {
    
    /// <summary>
    /// Optional; the setter parents any non-null value to this frame.
    /// </summary>
    private VariationPoint _variationPoint;
    
    /// <summary>
    /// Kept as text rather than a number; the setter accepts only values that pass the integer
    /// facet check.
    /// </summary>
    private string _frameLength;
    
    private IPduToFrameMappingCollection _pduToFrameMappings;
    
    public LinUnconditionalFrame() : 
            base()
    {
    }

    public LinUnconditionalFrame(IAutosarObjectBase parent) : 
            base(parent)
    {
    }

    public LinUnconditionalFrame(string shortName) : 
            base(shortName)
    {
    }

    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public string FrameLength
    {
      get
      {
        return _frameLength;
      }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          // The throw happens before the field changes, so the old length is kept; a bad
          // FRAME-LENGTH read from XML fails here as well.
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".FrameLength is invalid or out of range.");
        }
        _frameLength = value;
      }
    }

    /// <summary>
    ///  This is the reference to the Mapping of one or multiple LinPdu's into this LinUnconditionalFrame. Due to the Variant Handling this reference is Multi-Variant but not Mixed-Variant (no additional "-VARIANTS") 
    ///  </summary>
    public IPduToFrameMappingCollection PduToFrameMappings
    {
      get
      {
        if ((_pduToFrameMappings == null))
        {
          // Created on first access with this frame as parent, so reading Count in WriteAsXml or
          // AcceptVisitor leaves an empty collection behind.
          _pduToFrameMappings = new PduToFrameMappingCollection(this);
        }
        return _pduToFrameMappings;
      }
    }
    
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup through this frame reaches only the PDU-to-frame mappings.
        return this.PduToFrameMappings[shortName];
      }
    }

    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point with a fresh one parented to this frame.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }
    
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The frame is visited before its children. CurrentLevel is raised so children sit one level
      // deeper, then lowered at the end so the caller's siblings see the original level.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Each child is visited only while CurrentLevel is below MaxLevel. With MaxLevel 1 and
      // CurrentLevel 0 on entry, the level becomes 1 and no child is visited.
      if (visitor.CurrentLevel < visitor.MaxLevel && (LongName != null))
      {
        this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && (Desc != null))
      {
        this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && (this.AdminData != null))
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && (Introduction != null))
      {
        this.Introduction.AcceptVisitor(visitor);
      }
      // Empty annotation and mapping lists are skipped.
      if (visitor.CurrentLevel < visitor.MaxLevel && (Annotations.Count > 0))
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && (this.VariationPoint != null))
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && (this.PduToFrameMappings.Count > 0))
      {
        this.PduToFrameMappings.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited content first; variation point, frame length and mappings
      // follow in the order ReadFromXml checks them.
      base.WriteAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.FrameLength != null)
      {
        xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.FrameLength);
        xmlWriter.WriteEndElement();
      }
      if (this.PduToFrameMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
        // Each mapping is cast to the concrete PduToFrameMapping and wrapped in its own
        // PDU-TO-FRAME-MAPPING element inside the PDU-TO-FRAME-MAPPINGS wrapper.
        System.Collections.IEnumerator iterator = this.PduToFrameMappings.GetEnumerator();
        while (iterator.MoveNext())
        {
          PduToFrameMapping pdutoframemapping = (PduToFrameMapping)iterator.Current;
          xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.NamespaceUrl);
          pdutoframemapping.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }
    
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // S, T and UUID may appear in any order; other attributes are skipped.
      while (xmlReader.MoveToNextAttribute())
      {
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
      xmlReader.MoveToElement();
      // A self-closing element has no children, so the reader stays on it and all properties keep
      // their current values.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // From here child elements are matched one after another in a fixed order. A missing element
      // is skipped, but one out of order is not read and ends up at the final EndElement check.
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "SHORT-NAME"))
      {
        // For a self-closing SHORT-NAME the name is left unchanged. The text check below also
        // admits an end tag, which covers an element with no text.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) 
                      && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.ShortName = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing element, onto the next sibling.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "LONG-NAME"))
      {
        // The child object reads its own subtree; the Read after the call steps past the child's
        // closing node to the next sibling.
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "DESC"))
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "CATEGORY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) 
                      && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "INTRODUCTION"))
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "ANNOTATIONS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) 
                      && (xmlReader.LocalName == "ANNOTATION"))
          {
            // Each annotation is created with this frame as parent and added before it reads
            // itself, so it is already in the list while its content is parsed.
            Annotation annotation = new Annotation(this);
            this.Annotations.Add(annotation);
            annotation.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the last ANNOTATION the reader must sit on the ANNOTATIONS end tag; any other
          // child there is reported.
          if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                      || (xmlReader.LocalName != "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "FRAME-LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) 
                      && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Assigning through the property runs the integer facet check, so an invalid length in
          // the file throws here.
          this.FrameLength = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) 
                  && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) 
                      && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))
          {
            // Same pattern as annotations: parented to this frame and added before reading its
            // content.
            PduToFrameMapping pdutoframemapping = new PduToFrameMapping(this);
            this.PduToFrameMappings.Add(pdutoframemapping);
            pdutoframemapping.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                      || (xmlReader.LocalName != "PDU-TO-FRAME-MAPPINGS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PDU-TO-FRAME-MAPPINGS\'.");
          }
        }
        xmlReader.Read();
      }
      // The reader must finish on this frame's end tag; leftover or misordered children are
      // reported as a format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }

  [ComVisibleAttribute(true)]
  public partial class LinUnconditionalFrameObjectRef : AutosarObjectRef
  {
    
    /// <summary>
    /// Metaclass kind of the referenced frame, written as DEST and required by Target.
    /// </summary>
    private LinUnconditionalFrameSubtypesEnum _dest;
    
    public LinUnconditionalFrameObjectRef() : 
            base()
    {
    }
    
    public LinUnconditionalFrameObjectRef(IAutosarObjectBase parent) : 
            base(parent)
    {
    }
    
    /// <summary>
    ///  Holds the name of the metaclass the reference is referring to in M1 notation. At this time, only the metaclasses are supported that start with underscore. The metaclasses '**Variant' are mapped to attribute '**-VARIANTS'. More exact definition in AUTOSAR-AML-DesignRules.doc 
    ///  </summary>
    public LinUnconditionalFrameSubtypesEnum Dest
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
    
    public LinUnconditionalFrame Target
    {
      get
      {
        // Null unless Dest is LIN_UNCONDITIONAL_FRAME and the stored target really is a
        // LinUnconditionalFrame.
        if (this.Dest == LinUnconditionalFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME)
        {
          return this.TargetAsReferrable as LinUnconditionalFrame;
        }
        return null;
      }
      set
      {
        // Also sets Dest, so a target assigned here is returned by the getter.
        this.TargetAsReferrable = value;
        this.Dest = LinUnconditionalFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
      }
    }
    
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // All attributes go before the path text, as XmlWriter accepts no attribute after content.
      base.WriteAsXml(xmlWriter);
      if (this.Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(this.Base);
        xmlWriter.WriteEndAttribute();
      }
      if (this.Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(this.Index);
        xmlWriter.WriteEndAttribute();
      }
      xmlWriter.WriteStartAttribute("DEST");
      // LIN_UNCONDITIONAL_FRAME becomes LIN-UNCONDITIONAL-FRAME; the reader turns hyphens back
      // into underscores.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      xmlWriter.WriteString(this.TargetPath);
    }
    
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          this.T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "BASE")
        {
          this.Base = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "INDEX")
        {
          this.Index = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "DEST")
        {
          // An unrecognised DEST name makes Enum.Parse throw ArgumentException.
          this.Dest = ((LinUnconditionalFrameSubtypesEnum)(Enum.Parse(typeof(LinUnconditionalFrameSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
        }
      }
      xmlReader.MoveToElement();
      // With no content, the target path keeps its prior value.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Text) 
                  && !xmlReader.IsEmptyElement)
      {
        // The reader moves past the text onto the next node, which must be the end tag.
        this.TargetPath = xmlReader.ReadContentAsString();
      }
      // Child elements or other content inside the reference are reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
