using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This is a generated class implementing an AUTOSAR meta model class.
  /// </summary>
  /// <remarks>
  /// The definition of this meta class in the AUTOSAR meta model is the following:
  /// This element represents the instantiation of a
  /// <tt>BswInternalTriggeringPointDef </tt>within the context of the
  /// BSW implementation (MCAL, CDD, ECUAL, OS).
  /// </remarks>
  public class BswInternalTriggeringPoint : AutosarIdentifiableObject, IBswInternalTriggeringPoint
  {
    /// <summary>
    /// HasSwImplPolicy tracks whether the enum has been set. The field alone cannot tell an unset
    /// value from a default one.
    /// </summary>
    private SwImplPolicyEnum _swImplPolicy;
    private bool _hasSwImplPolicy = false;
    private VariationPoint _variationPoint = null;

  #region Public interface

    /// <summary>
    /// Constructs a new object.
    /// </summary>
    public BswInternalTriggeringPoint()
    {
    }

    /// <summary>
    /// Constructs a new object with the specified parent.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR element of this object. Can be null.</param>
    public BswInternalTriggeringPoint(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructs a new object of the specified short name.
    /// </summary>
    /// <param name="shortName">The name of this element.</param>
    public BswInternalTriggeringPoint(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// Get or sets the value of meta model attribute 'swImplPolicy'.
    /// </summary>
    public SwImplPolicyEnum SwImplPolicy
    {
      get
      {
        // The optional value must be assigned before it is read. Callers should check
        // HasSwImplPolicy first.
        if(false == HasSwImplPolicy)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswInternalTriggeringPoint.SwImplPolicy' failed. A value must be assigned first.");
        }
        return _swImplPolicy;
      }
      set
      {
        _swImplPolicy = value;
        // Any assignment marks the policy as present, and clearing HasSwImplPolicy hides the value
        // again.
        HasSwImplPolicy = true;
      }
    }

    public bool HasSwImplPolicy
    {
      get
      {
        return _hasSwImplPolicy;
      }
      set
      {
        _hasSwImplPolicy = value;
      }
    }

    /// <summary>
    /// Get or sets the value of meta model attribute 'variationPoint'.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // A non-null variation point is re-parented to this element. Null simply detaches it.
        if(null != value) value.ParentElement = this;
      }
    }

    /// <summary>
    /// Adds a new elements to the aggregated element named <tt>variationPoint</tt>.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point and goes through the setter so that the parent link
      // is set.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

  #endregion

  #region IVistable members

    /// <summary>
    /// This method is part of the visitor pattern and accepts
    /// visitors, which implement IVisitor. The visitor's methods
    /// are called in depth-first order
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Each child is visited one level deeper, and the level is restored afterwards. Children are
      // skipped once MaxLevel is reached.
      ++visitor.CurrentLevel;
      if(visitor.CurrentLevel < visitor.MaxLevel && null != LongName) LongName.AcceptVisitor(visitor);
      if(visitor.CurrentLevel < visitor.MaxLevel && null != Desc) Desc.AcceptVisitor(visitor);
      if(visitor.CurrentLevel < visitor.MaxLevel && null != this.AdminData) this.AdminData.AcceptVisitor(visitor);
      if(visitor.CurrentLevel < visitor.MaxLevel && null != Introduction) Introduction.AcceptVisitor(visitor);
      if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor);
      if(visitor.CurrentLevel < visitor.MaxLevel && null != this.VariationPoint) this.VariationPoint.AcceptVisitor(visitor);
      --visitor.CurrentLevel;
    }

  #endregion

  #region Implementation of IXmlCodegenerable

    /// <summary>
    /// This method writes the <tt>IxmlCodegenerable </tt>to an XML text stream.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // The policy element is written only when a value is present, with underscores turned into
      // hyphens.
      if(HasSwImplPolicy)
      {
        xmlWriter.WriteStartElement("SW-IMPL-POLICY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(SwImplPolicy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if(null != this.VariationPoint)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// This method reads the IxmlCodegenerable from an XML text stream.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Reads the S, T and UUID attributes. Other attributes are ignored.
      while(xmlReader.MoveToNextAttribute())
      {
        if(xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if(xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
        else if(xmlReader.LocalName == "UUID")
        {
          Uuid = xmlReader.ReadContentAsString();
        }
      }

      xmlReader.MoveToElement();

      //Check for empty element
      if(xmlReader.IsEmptyElement)
      {
        return;
      }

      // Child elements must come in the fixed order below. Each block runs only when the current
      // node matches, and out-of-order elements are left for the final end check.
      xmlReader.Read();

      // Read the element SHORT-NAME of type System.String
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if(!xmlReader.IsEmptyElement)
        {
          // An empty text node is allowed, so ReadContentAsString can also be given an EndElement.
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }

        // Moves past the closing tag, or past the self-closing element when it is empty.
        xmlReader.Read();
      }

      // Read the element LONG-NAME of type torneTec.DomainClasses.Autosar.V403.MultilanguageLongName
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);

        // The nested reader stops on the child's end tag, and this Read moves past it.
        xmlReader.Read();
      }

      // Read the element DESC of type torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      // Read the element CATEGORY of type System.String
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Category = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      // Read the element ADMIN-DATA of type torneTec.DomainClasses.Autosar.V403.AdminData
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      // Read the element INTRODUCTION of type torneTec.DomainClasses.Autosar.V403.DocumentationBlock
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      // Read the element ANNOTATIONS of type torneTec.DomainClasses.Autosar.V403.Annotation
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // The annotation is added to the collection before it is read, so the collection
            // already holds it while its content is parsed.
            Annotation elem = new Annotation(this);
            Annotations.Add(elem);
            elem.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          // Any child other than ANNOTATION inside ANNOTATIONS ends the loop and is reported here.
          if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }

        xmlReader.Read();
      }

      // Read the element SW-IMPL-POLICY
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-IMPL-POLICY")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Hyphens in the text are turned back into underscores before Enum.Parse. An unknown
          // value throws.
          SwImplPolicy = (SwImplPolicyEnum)Enum.Parse(typeof(SwImplPolicyEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }

        xmlReader.Read();
      }

      // Read the element VARIATION-POINT of type torneTec.DomainClasses.Autosar.V403.VariationPoint
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);

        xmlReader.Read();
      }
      // After the last optional child the reader must be on this element's end tag.
      if(xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

  #endregion
  }
}
