/*
 * Models a LIN cluster that holds the inherited identifiable data, an optional VariationPoint and
 * a collection of LinClusterConditional variants, and converts it to and from XML. ReadFromXml
 * expects the reader on the element's start tag, reads the child elements in one fixed order and
 * leaves the reader on the element's end tag. WriteAsXml writes the same children in the same
 * order, inside a start tag that the caller writes. AcceptVisitor walks those children depth
 * first, limited by the visitor's MaxLevel. The VariationPoint setter and the lazily created
 * variants collection link back to this object as their parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using IComparable = System.IComparable;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Interface ILinCluster

  public partial interface ILinCluster : IAutosarIdentifiableObject
  {
    VariationPoint VariationPoint{ get; set; }
    VariationPoint AddNewVariationPoint();
  }

  #endregion

  #region Class LinCluster

  public class LinCluster : AutosarIdentifiableObject, ILinCluster, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable
  {
    /// <summary>
    /// Optional; while it is null, no VARIATION-POINT element is written or visited.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Stays null until LinClusterVariants is first read.
    /// </summary>
    private ILinClusterConditionalCollection _linClusterVariants;

    public LinCluster()
    {
    }

    public LinCluster(IAutosarObjectBase parent)
      : base(parent) { }


    public LinCluster(string shortName) : base(shortName) { }


    #region Simple properties

    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // Only a non-null value gets its ParentElement set to this cluster; assigning null just
      // drops the reference.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ILinClusterConditionalCollection LinClusterVariants
    {
      get
      {
        // The collection is created here with this cluster as its parent, so callers never see
        // null. The Count checks in AcceptVisitor and WriteAsXml go through this getter, so they
        // also create an empty collection as a side effect.
        if (_linClusterVariants == null)
        {
          _linClusterVariants = new LinClusterConditionalCollection(this);
        }
        return _linClusterVariants;
      }
    }

    #endregion

    #region Add object instance functions

    /// <summary>
    /// Replaces any existing VariationPoint with a new one through the property setter, so the new
    /// one is parented to this cluster, and returns it for filling in.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    #endregion

    #region Overridden functions

    /// <summary>
    /// Calls Visit on this object first, then raises CurrentLevel for the children and lowers it on
    /// the way out, so the level is unchanged when the call returns. A child is visited only while
    /// CurrentLevel is below MaxLevel. With CurrentLevel 0 on entry and MaxLevel 1, the level
    /// becomes 1 and no child is visited. With MaxLevel 2, the direct children are visited and
    /// their own children are cut off.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Empty collections are skipped, so the visitor never receives a collection without items.
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (LinClusterVariants.Count > 0)
        {
          LinClusterVariants.AcceptVisitor(visitor);
        }
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// The caller writes this element's own start and end tags; this method only writes the
    /// content, with the base class's content first. VARIATION-POINT comes before
    /// LIN-CLUSTER-VARIANTS because ReadFromXml expects that order, so a written document reads
    /// back.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty variants collection writes no wrapper at all, and that reads back as an empty
      // collection.
      if (LinClusterVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("LIN-CLUSTER-VARIANTS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator = LinClusterVariants.GetEnumerator();
        while(enumerator.MoveNext())
        {
          // Each variant is wrapped in its own LIN-CLUSTER-CONDITIONAL tag, because
          // LinClusterConditional.WriteAsXml writes only the content inside it.
          LinClusterConditional linClusterConditional = (LinClusterConditional)enumerator.Current;
          xmlWriter.WriteStartElement("LIN-CLUSTER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
          linClusterConditional.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Attributes named S, T and UUID are copied into their properties, and any other attribute is
    /// passed over. MoveToElement then returns the reader to the start tag so IsEmptyElement can be
    /// tested; a self-closing element has no children and leaves the reader on it.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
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
        else if (xmlReader.LocalName == "UUID")
        {
          Uuid = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // From here on, each child block runs only if the current node matches, and it ends by
      // stepping onto the next sibling. The blocks must therefore stay in schema order: a child
      // that appears out of order is not consumed and reaches the final end-tag check. NodeType is
      // compared right after Read, so whitespace nodes would also stop the matching unless the
      // reader ignores them.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // For text content, ReadContentAsString reads the text and stops on the end tag, and the
        // Read below steps past it. For <SHORT-NAME></SHORT-NAME> the reader is already on the end
        // tag, so the name becomes an empty string. A self-closing tag goes straight to that Read.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        // Nested objects read themselves from their start tag to their end tag, as this method
        // does, so the Read after each call moves on to the next sibling.
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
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
          xmlReader.Read();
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
            // Each annotation is created with this cluster as parent and added to Annotations
            // before its content is read.
            Annotation item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the loop, the reader must be on the ANNOTATIONS end tag, so any other element
          // inside the wrapper is reported here rather than skipped.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Assigning through the property parents the new VariationPoint to this cluster before it
        // reads its content.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CLUSTER-VARIANTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CLUSTER-CONDITIONAL")
          {
            // Each variant is created with this cluster as parent and added to LinClusterVariants
            // before it reads itself.
            LinClusterConditional item = new LinClusterConditional(this);
            LinClusterVariants.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "LIN-CLUSTER-VARIANTS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LIN-CLUSTER-VARIANTS'.");
          }
        }
        xmlReader.Read();
      }
      // Once all recognised children are read, the reader must sit on this element's end tag,
      // which the caller steps past. Any other node is reported here, including a child that is
      // unknown or out of order.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
  #endregion
}
