/*
 * Models a FlexRay cluster as a package element holding an optional variation point and a list of
 * conditional cluster variants, and moves it to and from XML. The variants list is created lazily
 * with the cluster as its parent. AcceptVisitor, WriteAsXml and ReadFromXml all handle the
 * variation point before the variants, and the reader accepts only that order.
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  ///
  /// FlexrayCluster
  /// Based on: Autosar.V400.FlexrayCluster
  /// Base classes: AutosarIdentifiableObject, ArPackage_Element
  public class FlexrayCluster : AutosarIdentifiableObject, IFlexrayCluster, IArPackage_Element
  {
    #region Member variables

    /// <summary>
    /// Optional; its setter makes the cluster its parent.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Stays null until FlexrayClusterVariants is first read.
    /// </summary>
    private IFlexrayClusterConditionalCollection _flexrayClusterVariants;
    #endregion

    #region Constructors

    public FlexrayCluster() : base()
    {
    }
    public FlexrayCluster(IAutosarObjectBase parent) : base(parent)
    {
    }
    public FlexrayCluster(string shortName) : base(shortName)
    {
    }
    #endregion

    /// 
    /// VariationPoint
    /// 
    ///This represents the configuration data for an if part of a c-code #if-#elif-#else construct...
    public VariationPoint VariationPoint {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning null detaches nothing; the previous point keeps this cluster as its
        // ParentElement.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// 
    /// FlexrayClusterVariants
    /// 
    ///Predefined variants for FlexrayClusters.
    public IFlexrayClusterConditionalCollection FlexrayClusterVariants
    {
      // Created on first access, so callers may add to it directly; checking its Count also
      // creates it.
      get
      {
        if (_flexrayClusterVariants == null)
        {
          _flexrayClusterVariants  = new FlexrayClusterConditionalCollection(this);
        }
        return _flexrayClusterVariants;
      }
    }

    /// 
    /// Creates a new VariationPoint child element, sets the VariationPoint 
    /// property to this new element and returns it.
    /// 
    public new VariationPoint AddNewVariationPoint()
    {
      // Any earlier variation point is replaced and no longer referenced by the cluster.
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Visits the cluster at the caller's level, then its members one level down, only while that
    /// level stays below MaxLevel.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Example: called at level 1 with MaxLevel 3, children are checked at level 2 and visited;
      // their own children would be at 3 and are skipped.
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
      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor);
      }
      // Empty variant lists are skipped, matching the writer, which also emits nothing for them.
      if (visitor.CurrentLevel < visitor.MaxLevel && FlexrayClusterVariants.Count > 0)
      {
        FlexrayClusterVariants.AcceptVisitor(visitor);
      }
      // Undoes the increment so sibling elements are checked at the caller's level.
      visitor.CurrentLevel = visitor.CurrentLevel - 1;
    }

    #region IXmlFormat implementation

    /// <summary>
    /// Writes the variation point first, then the variants; ReadFromXml accepts only this order.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // No wrapper element is written when there are no variants.
      if (FlexrayClusterVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("FLEXRAY-CLUSTER-VARIANTS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator enumerator = FlexrayClusterVariants.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Each item is cast to the concrete conditional type and wrapped in its own
          // FLEXRAY-CLUSTER-CONDITIONAL element.
          FlexrayClusterConditional element = (FlexrayClusterConditional)enumerator.Current;
          xmlWriter.WriteStartElement("FLEXRAY-CLUSTER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the S, T and UUID attributes, then checks each known child once, in the fixed order
    /// below.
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
      // Returns to the element from the last attribute, since IsEmptyElement is only meaningful
      // there.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Steps from the start tag to its first child.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // Text node
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Reads the short name and stops on its end tag.
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        // Steps past the long name's end tag to the next sibling.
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
            Annotation element = new Annotation(this);
            Annotations.Add(element);
            element.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new point replaces any earlier one, and the setter sets its parent.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-CLUSTER-VARIANTS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-CLUSTER-CONDITIONAL")
          {
            // Each variant gets the cluster as its parent and is added before it reads itself.
            FlexrayClusterConditional element = new FlexrayClusterConditional(this);
            FlexrayClusterVariants.Add(element);
            element.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // A stray element inside the wrapper stops the loop and is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FLEXRAY-CLUSTER-VARIANTS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FLEXRAY-CLUSTER-VARIANTS'.");
          }
        }
        xmlReader.Read();
      }
      // Any element not matched above, or matched out of order, leaves the reader off the end tag
      // and is reported.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
