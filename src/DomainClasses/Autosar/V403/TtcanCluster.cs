/*
 * Holds an identifiable element with an optional variation point and a list of conditional
 * variants, and converts it to and from XML. ShortName, LongName, Desc, Category, AdminData,
 * Introduction and Annotations are members of the base class. ReadFromXml parses them here, while
 * WriteAsXml calls the base first and adds only VARIATION-POINT and TTCAN-CLUSTER-VARIANTS. The
 * variants collection is created lazily with this object as parent. AcceptVisitor walks the
 * descriptive children, the variation point and the variants in the same order the reader expects
 * them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class TtcanCluster : AutosarIdentifiableObject, ITtcanCluster, IArPackage_Element
  {
    private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
    /// <summary>
    /// Null until TtcanClusterVariants is first read; the getter then creates an empty collection
    /// owned by this cluster.
    /// </summary>
    private ITtcanClusterConditionalCollection _ttcanClusterVariants;
    
    public TtcanCluster() : 
        base()
    {
    }
    
    public TtcanCluster(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    
    public TtcanCluster(string shortName) : 
        base(shortName)
    {
    }

    /// <summary>Gets or sets the VariationPoint object.</summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>Gets the TtcanClusterVariants object.</summary>
    public torneTec.DomainClasses.Autosar.V403.ITtcanClusterConditionalCollection TtcanClusterVariants
    {
      get
      {
		// Because the getter creates the collection, callers can Add or read Count without a null
		// check, and Count 0 means there are no variants.
		if(this._ttcanClusterVariants == null)
			this._ttcanClusterVariants = new TtcanClusterConditionalCollection(this);

        return this._ttcanClusterVariants;
      }
    }

    /// <summary>
    /// Adds a new <see cref="P:torneTec.DomainClasses.Autosar.V403.TtcanCluster.VariationPoint" /> object.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
    {
        // Replaces any existing variation point instead of adding another.
        this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
        return this.VariationPoint;
    }

    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
    visitor.Visit<TtcanCluster>(this);
        visitor.CurrentLevel++;
    // Each child is visited only while the raised level stays below MaxLevel. The visit order
    // follows the element order used by ReadFromXml.
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.LongName != null)))
    {
      this.LongName.AcceptVisitor(visitor);
    }
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.Desc != null)))
    {
      this.Desc.AcceptVisitor(visitor);
    }
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.AdminData != null)))
    {
      this.AdminData.AcceptVisitor(visitor);
    }
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.Introduction != null)))
    {
      this.Introduction.AcceptVisitor(visitor);
    }
    // An empty collection is skipped, so the collection node is visited only when it has items.
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.Annotations.Count > 0)))
    {
      this.Annotations.AcceptVisitor(visitor);
    }
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.VariationPoint != null)))
    {
      this.VariationPoint.AcceptVisitor(visitor);
    }
    // Reading TtcanClusterVariants here creates the empty collection if none existed yet.
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.TtcanClusterVariants.Count > 0)))
    {
      this.TtcanClusterVariants.AcceptVisitor(visitor);
    }
        visitor.CurrentLevel--;
  }


    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // The base output comes first; the two elements below follow it.
      base.WriteAsXml(xmlWriter);
    
      // write out _variationPoint
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // write out _ttcanClusterVariants
      if (this.TtcanClusterVariants.Count > 0)
      {
        // An empty variants list writes no TTCAN-CLUSTER-VARIANTS element at all, rather than an
        // empty one.
        xmlWriter.WriteStartElement("TTCAN-CLUSTER-VARIANTS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator enumerator = this.TtcanClusterVariants.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Each entry is cast to TtcanClusterConditional, so an entry of any other type throws
          // InvalidCastException here.
          torneTec.DomainClasses.Autosar.V403.TtcanClusterConditional item = ((torneTec.DomainClasses.Autosar.V403.TtcanClusterConditional)(enumerator.Current));
          // Every entry gets its own TTCAN-CLUSTER-CONDITIONAL wrapper, matching the loop in
          // ReadFromXml.
          xmlWriter.WriteStartElement("TTCAN-CLUSTER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Read attributes.
      while (xmlReader.MoveToNextAttribute())
      {
        // UUID is read in addition to S and T; other attributes are ignored.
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
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Children are optional but must appear as SHORT-NAME, LONG-NAME, DESC, CATEGORY,
      // ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT, TTCAN-CLUSTER-VARIANTS. One out of
      // place is not consumed and reaches the end-tag check.
      xmlReader.Read();

      // Read child elements.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) 
              && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // An empty pair sets an empty short name, while a self-closing SHORT-NAME leaves it
          // unchanged.
          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
      {
        this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
      {
        this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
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

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops over consecutive ANNOTATION elements. Each is created with this cluster as
          // parent and added before it is read, then Read steps past its end tag.
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
          {
            torneTec.DomainClasses.Autosar.V403.Annotation item = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
            this.Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // After the loop the reader must be on the ANNOTATIONS end tag; any other node, such as
          // an unexpected child element, takes the error branch.
          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
          }
        }
        // Skips the end tag, or the self-closing element, which adds no annotations.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TTCAN-CLUSTER-VARIANTS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Entries are appended in document order and added to any variants already present. For
          // three TTCAN-CLUSTER-CONDITIONAL elements in an empty list, the loop runs three times
          // and Count ends at 3.
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TTCAN-CLUSTER-CONDITIONAL"))
          {
            torneTec.DomainClasses.Autosar.V403.TtcanClusterConditional item = new torneTec.DomainClasses.Autosar.V403.TtcanClusterConditional(this);
            this.TtcanClusterVariants.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TTCAN-CLUSTER-VARIANTS"))
          {
            // Reached when something other than a TTCAN-CLUSTER-CONDITIONAL sits inside the list.
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TTCAN-CLUSTER-VARIANTS\'.");
          }
        }
        xmlReader.Read();
      }

      // On success the reader is left on this element's end tag for the caller to step past.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
