/*
 * Models a software component's documentation as seven optional single chapters, a list of further
 * chapters and an optional variation point, each kept as a child of this object. Setters and the
 * AddNew methods attach a child by pointing its ParentElement here. AcceptVisitor walks the same
 * children with a depth limit, and WriteAsXml and ReadFromXml map them to and from nested XML
 * elements in one fixed order. The read side expects the element order that the write side
 * produces, so the two methods must be changed together. Chapters is created on first access and
 * used by visiting, writing and reading alike.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  
  public class SwComponentDocumentation : AutosarObject, ISwComponentDocumentation
  {
    /// <summary>
    /// Each of the seven Chapter fields below is optional; null means the matching XML element is
    /// left out on write and was absent on read.
    /// </summary>
    private Chapter _swFeatureDef;
    
    private Chapter _swFeatureDesc;
    
    private Chapter _swTestDesc;
    
    private Chapter _swCalibrationNotes;
    
    private Chapter _swMaintenanceNotes;
    
    private Chapter _swDiagnosticsNotes;
    
    private Chapter _swCarbDoc;
    
    /// <summary>
    /// Stays null until the Chapters getter first creates it.
    /// </summary>
    private IChapterCollection _chapters;
    
    private VariationPoint _variationPoint;

    public SwComponentDocumentation()
    {
    }

    public SwComponentDocumentation(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public Chapter SwFeatureDef
    {
      get
      {
        return _swFeatureDef;
      }
      set
      {
        // The field is stored first, then a non-null chapter is re-parented to this object; null
        // just empties the slot. The other chapter setters and VariationPoint follow the same
        // pattern.
        _swFeatureDef = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public Chapter SwFeatureDesc
    {
      get
      {
        return _swFeatureDesc;
      }
      set
      {
        _swFeatureDesc = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public Chapter SwTestDesc
    {
      get
      {
        return _swTestDesc;
      }
      set
      {
        _swTestDesc = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public Chapter SwCalibrationNotes
    {
      get
      {
        return _swCalibrationNotes;
      }
      set
      {
        _swCalibrationNotes = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public Chapter SwMaintenanceNotes
    {
      get
      {
        return _swMaintenanceNotes;
      }
      set
      {
        _swMaintenanceNotes = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public Chapter SwDiagnosticsNotes
    {
      get
      {
        return _swDiagnosticsNotes;
      }
      set
      {
        _swDiagnosticsNotes = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public Chapter SwCarbDoc
    {
      get
      {
        return _swCarbDoc;
      }
      set
      {
        _swCarbDoc = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public IChapterCollection Chapters
    {
      get
      {
        if ((_chapters == null))
        {
          // Passing this as parent ties the new collection to this object, and reading Chapters
          // therefore never returns null.
          _chapters = new ChapterCollection(this);
        }
        return _chapters;
      }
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
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public Chapter AddNewSwFeatureDef(string shortName)
    {
      // Assigning through the property rather than the field is what sets the new chapter's
      // ParentElement; calling this again replaces any existing feature definition. The other
      // AddNew methods work the same way for their own slots.
      SwFeatureDef = new Chapter(shortName);
      return SwFeatureDef;
    }

    public Chapter AddNewSwFeatureDesc(string shortName)
    {
      SwFeatureDesc = new Chapter(shortName);
      return SwFeatureDesc;
    }

    public Chapter AddNewSwTestDesc(string shortName)
    {
      SwTestDesc = new Chapter(shortName);
      return SwTestDesc;
    }

    public Chapter AddNewSwCalibrationNotes(string shortName)
    {
      SwCalibrationNotes = new Chapter(shortName);
      return SwCalibrationNotes;
    }

    public Chapter AddNewSwMaintenanceNotes(string shortName)
    {
      SwMaintenanceNotes = new Chapter(shortName);
      return SwMaintenanceNotes;
    }

    public Chapter AddNewSwDiagnosticsNotes(string shortName)
    {
      SwDiagnosticsNotes = new Chapter(shortName);
      return SwDiagnosticsNotes;
    }

    public Chapter AddNewSwCarbDoc(string shortName)
    {
      SwCarbDoc = new Chapter(shortName);
      return SwCarbDoc;
    }

    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      // This object is visited before its children. The level is raised once for the whole child
      // walk and lowered again at the end, so all siblings see the same level.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Each child is visited only while CurrentLevel is below MaxLevel. For example, with
      // MaxLevel 1 and this object reached at level 0, the level becomes 1 here and no child is
      // visited.
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (SwFeatureDef != null)))
      {
        SwFeatureDef.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (SwFeatureDesc != null)))
      {
        SwFeatureDesc.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (SwTestDesc != null)))
      {
        SwTestDesc.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (SwCalibrationNotes != null)))
      {
        SwCalibrationNotes.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (SwMaintenanceNotes != null)))
      {
        SwMaintenanceNotes.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (SwDiagnosticsNotes != null)))
      {
        SwDiagnosticsNotes.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (SwCarbDoc != null)))
      {
        SwCarbDoc.AcceptVisitor(visitor);
      }
      // Chapters are handed to the visitor as one collection, and only when it holds at least one
      // chapter.
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (Chapters.Count > 0)))
      {
        Chapters.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (this.VariationPoint != null)))
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Inherited content is written first. This element's own start and end tags are written by
      // the caller, so only child elements are emitted here.
      base.WriteAsXml(xmlWriter);
      if ((SwFeatureDef != null))
      {
        // Every child is wrapped in its own named element in the AUTOSAR namespace, and the child
        // writes only its inner content.
        xmlWriter.WriteStartElement("SW-FEATURE-DEF", XmlFormatHelpers.NamespaceUrl);
        SwFeatureDef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((SwFeatureDesc != null))
      {
        xmlWriter.WriteStartElement("SW-FEATURE-DESC", XmlFormatHelpers.NamespaceUrl);
        SwFeatureDesc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((SwTestDesc != null))
      {
        xmlWriter.WriteStartElement("SW-TEST-DESC", XmlFormatHelpers.NamespaceUrl);
        SwTestDesc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((SwCalibrationNotes != null))
      {
        xmlWriter.WriteStartElement("SW-CALIBRATION-NOTES", XmlFormatHelpers.NamespaceUrl);
        SwCalibrationNotes.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((SwMaintenanceNotes != null))
      {
        xmlWriter.WriteStartElement("SW-MAINTENANCE-NOTES", XmlFormatHelpers.NamespaceUrl);
        SwMaintenanceNotes.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((SwDiagnosticsNotes != null))
      {
        xmlWriter.WriteStartElement("SW-DIAGNOSTICS-NOTES", XmlFormatHelpers.NamespaceUrl);
        SwDiagnosticsNotes.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((SwCarbDoc != null))
      {
        xmlWriter.WriteStartElement("SW-CARB-DOC", XmlFormatHelpers.NamespaceUrl);
        SwCarbDoc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((Chapters.Count > 0))
      {
        // Each chapter gets its own CHAPTER element with no surrounding list element, which is why
        // ReadFromXml collects repeated CHAPTER siblings.
        System.Collections.IEnumerator enumerator7 = Chapters.GetEnumerator();
        while (enumerator7.MoveNext())
        {
          Chapter o7 = ((Chapter)(enumerator7.Current));
          xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.NamespaceUrl);
          o7.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // The reader starts on this element's start tag; only the S and T attributes are taken and
      // any other attribute is skipped.
      while (xmlReader.MoveToNextAttribute())
      {
        if ((xmlReader.LocalName == "S"))
        {
          S = xmlReader.ReadContentAsString();
        }
        else
        {
          if ((xmlReader.LocalName == "T"))
          {
            T = xmlReader.ReadContentAsString();
          }
        }
      }
      // Returns from the attributes to the element, so IsEmptyElement and Read act on the element
      // itself.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        // A self-closing element has no children; the reader stays on it and the caller's next
        // Read moves past it.
        return;
      }
      // Moves onto the first child node; from here each optional child is matched in the same
      // order WriteAsXml writes them.
      xmlReader.Read();
      // Elements must come in this fixed order. One that appears after a later sibling is not
      // matched by any remaining check and ends up at the EndElement test below.
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SW-FEATURE-DEF")))
      {
        SwFeatureDef = new Chapter();
        SwFeatureDef.ReadFromXml(xmlReader);
        // The child's reader ends on the child's end tag, as this method does, so this Read steps
        // on to the next sibling.
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SW-FEATURE-DESC")))
      {
        SwFeatureDesc = new Chapter();
        SwFeatureDesc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SW-TEST-DESC")))
      {
        SwTestDesc = new Chapter();
        SwTestDesc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SW-CALIBRATION-NOTES")))
      {
        SwCalibrationNotes = new Chapter();
        SwCalibrationNotes.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SW-MAINTENANCE-NOTES")))
      {
        SwMaintenanceNotes = new Chapter();
        SwMaintenanceNotes.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SW-DIAGNOSTICS-NOTES")))
      {
        SwDiagnosticsNotes = new Chapter();
        SwDiagnosticsNotes.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SW-CARB-DOC")))
      {
        SwCarbDoc = new Chapter();
        SwCarbDoc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Any run of consecutive CHAPTER elements is read here, in document order, into Chapters.
      while (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "CHAPTER")))
      {
        Chapter o7__temp = new Chapter(this);
        Chapters.Add(o7__temp);
        o7__temp.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // After all known children the reader must sit on this element's end tag; anything else,
      // such as an unknown or misplaced child, is passed to the format error handler. On success
      // the reader is left on the end tag for the caller to step past.
      if ((xmlReader.NodeType != XmlNodeType.EndElement))
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
