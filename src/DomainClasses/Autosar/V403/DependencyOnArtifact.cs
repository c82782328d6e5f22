/*
 * Holds one dependency-on-artifact element in memory and converts it to and from AUTOSAR XML. Its
 * children are an optional artifact descriptor, a list of usage enum values created on first
 * access, and an optional variation point, and each object child is given this instance as its
 * parent when assigned. WriteAsXml writes ARTIFACT-DESCRIPTOR, USAGES and VARIATION-POINT after
 * whatever the base class writes. ReadFromXml accepts them in that order, each optional, after the
 * SHORT-NAME through ANNOTATIONS elements. AcceptVisitor walks the descriptive and object children
 * one level deeper, but the usage values are never passed to the visitor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class DependencyOnArtifact implements ECUC definition model element DependencyOnArtifact.
  /// </summary>
  public class DependencyOnArtifact : AutosarIdentifiableObject, IDependencyOnArtifact
  {
    /// <summary>
    /// Optional descriptor object; when it is null no ARTIFACT-DESCRIPTOR element is written.
    /// </summary>
    private AutosarEngineeringObject _artifactDescriptor;
    /// <summary>
    /// Usage values in insertion order; duplicates are kept, and the list is created by the Usages
    /// getter.
    /// </summary>
    private IList<DependencyUsageEnum> _usages;
    private VariationPoint _variationPoint;

    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifact"/> class.
    /// </summary>
    public DependencyOnArtifact()
    {
    }
    
    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifact"/> class.
    /// </summary>
    /// <param name="parent">
    /// The parent of this element.
    /// </param>
    public DependencyOnArtifact(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates instance of <see cref="DependencyOnArtifact"/> class.
    /// </summary>
    /// <param name="shortName">
    /// The shortName of this element.
    /// </param>
    public DependencyOnArtifact(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// Gets or sets the ARTIFACT-DESCRIPTOR child.
    /// </summary>
    public AutosarEngineeringObject ArtifactDescriptor
    {
      get { return _artifactDescriptor; }

      set 
      {
        _artifactDescriptor = value;
        // A null assignment clears the descriptor without changing the old object's ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the list of USAGES children.
    /// </summary>
    public IList<DependencyUsageEnum> Usages
    {
      get
      {
        // Lazy creation means Usages is never null, so callers may add to it directly and
        // WriteAsXml can test Count without a null check.
        if (_usages == null)
        {
          _usages = new List<DependencyUsageEnum>();
        }
        return _usages;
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
        // Same parent rule as the artifact descriptor: only a non-null variation point gets this
        // instance as parent.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Creates instance of ArtifactDescriptor.
    /// </summary>
    /// <returns>
    /// New ArtifactDescriptor instance.
    /// </returns>
    public AutosarEngineeringObject AddNewArtifactDescriptor()
    {
      // Replaces any existing descriptor, and the setter makes this instance its parent before it
      // is returned.
      this.ArtifactDescriptor = new AutosarEngineeringObject();
      return this.ArtifactDescriptor;
    }

    /// <summary>
    /// Creates instance of VariationPoint.
    /// </summary>
    /// <returns>
    /// New VariationPoint instance.
    /// </returns>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point with a new one that is parented through the setter.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this element before its children, so the visitor sees parents first.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Each child is visited only while the raised level stays below MaxLevel; with MaxLevel 2
      // and CurrentLevel 0 the level becomes 1, so the children are visited and their own children
      // get one more level.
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
        // The usage list is skipped here because its entries are enum values, not visitable
        // objects.
        if (ArtifactDescriptor != null)
          ArtifactDescriptor.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {          
        if (this.VariationPoint != null)
          this.VariationPoint.AcceptVisitor(visitor);
      }
      // Undoes the increment so the caller's level is unchanged after this subtree.
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Writes the object as Xml representation of Autosar.
    /// </summary>
    /// <param name="xmlWriter">xmlWriter used for writing.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Base content comes first, in the element order ReadFromXml expects.
      base.WriteAsXml(xmlWriter);
      if (ArtifactDescriptor != null)
      {
        xmlWriter.WriteStartElement("ARTIFACT-DESCRIPTOR", XmlFormatHelpers.NamespaceUrl);
        ArtifactDescriptor.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes nothing, so reading an empty USAGES wrapper and writing it again
      // drops the wrapper.
      if (Usages.Count > 0)
      {
        xmlWriter.WriteStartElement("USAGES", XmlFormatHelpers.NamespaceUrl);
        foreach (DependencyUsageEnum usage in Usages)
        {
          xmlWriter.WriteStartElement("USAGE", XmlFormatHelpers.NamespaceUrl);
          // Writes the enum member name, which Enum.Parse in ReadFromXml turns back into the same
          // value.
          xmlWriter.WriteString(usage.ToString());
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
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
        // Only S, T and UUID are kept from the attributes; any other attribute is passed over.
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
      // Moves back from the attributes to the element node before checking for an empty element.
      xmlReader.MoveToElement();

      //Empty element is possible due sequence cardinality [0..inf].
      if (xmlReader.IsEmptyElement)
      {
        // An empty element leaves the reader on its start tag for the caller's following Read.
        return;
      }

      xmlReader.Read();

      //SUB-ELEMENTS
      //0. Handling subelement SHORT-NAME
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // An empty SHORT-NAME element keeps the existing short name, and the Read below moves past
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      //0. Handling subelement LONG-NAME
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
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
        // Moves past CATEGORY so the reader rests on the next sibling or on this element's end
        // tag.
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
            // Parented to this instance and added to the list before its own content is read.
            Annotation annotation = new Annotation(this);
            this.Annotations.Add(annotation);
            annotation.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      //0. Handling subelement ARTIFACT-DESCRIPTOR
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARTIFACT-DESCRIPTOR")
      {
        // Created fresh on each read and assigned through the setter, so it is parented before it
        // reads its subtree.
        this.ArtifactDescriptor = new AutosarEngineeringObject();
        this.ArtifactDescriptor.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      //0. Handling subelement USAGES
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USAGES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each USAGE element is read as one text value; the loop ends at the first node that is
          // not a USAGE element.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USAGE")
          {
            xmlReader.Read();
            // Enum.Parse matches member names case-sensitively and throws ArgumentException for
            // text that is no member name or number, so such text stops the read with an
            // exception, not with the format error handler.
            torneTec.DomainClasses.Autosar.V403.DependencyUsageEnum usage = (torneTec.DomainClasses.Autosar.V403.DependencyUsageEnum)Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.DependencyUsageEnum), xmlReader.ReadContentAsString());
            this.Usages.Add(usage);
            // Moves past the USAGE end tag to the next USAGE or to the wrapper's end tag.
            xmlReader.Read();
          }
          // A non-USAGE child inside the wrapper stops the loop and is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "USAGES")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'USAGES'.");
          }
        }
        xmlReader.Read();
      }
      //0. Handling subelement VARIATION-POINT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The variation point is the last sub-element that is matched, so it must come after
        // USAGES.
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //End element expected, because of element end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // On success the reader stays on this element's end tag; a child out of the fixed order
        // stays unread and is reported here.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
