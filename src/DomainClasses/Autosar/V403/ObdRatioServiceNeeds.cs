/*
 * Holds one OBD ratio service-needs element: a list of audiences, three validated or plain string
 * values, an optional connection kind, and references to one monitored event, one FID and any
 * number of secondary FIDs. The reference objects and both collections are created lazily on first
 * read and get this object as their owner, so their getters never return null. WriteAsXml emits
 * these values after the base element's own output, and ReadFromXml expects them in the same fixed
 * order. AcceptVisitor walks the non-value children depth by depth.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class ObdRatioServiceNeeds : AutosarIdentifiableObject, IObdRatioServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed
  {
    /// <summary>
    /// Stays null until the Audiences getter first runs; WriteAsXml and ReadFromXml both reach it
    /// only through that getter.
    /// </summary>
    private IList<DiagnosticAudienceEnum> _audiences;
    private string _diagRequirement;
    private string _securityAccessLevel;
    private ObdRatioConnectionKindEnum _connectionType;
    /// <summary>
    /// An enum field cannot be null, so this flag records whether ConnectionType holds a real
    /// value.
    /// </summary>
    private bool _hasConnectionType;
    private string _iumprGroup;
    private DiagnosticEventNeedsObjectRef _rateBasedMonitoredEventRef;
    private FunctionInhibitionNeedsObjectRef _usedFidRef;
    private IFunctionInhibitionNeedsObjectRefCollection _usedSecondaryFidRefs;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public ObdRatioServiceNeeds()
    {
    }

    /// <summary>
    /// Constructor which assigns the given parent.
    /// </summary>
    public ObdRatioServiceNeeds(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor which assigns the given short name.
    /// </summary>
    public ObdRatioServiceNeeds(string shortName) : base(shortName)
    {
    }

    public IList<DiagnosticAudienceEnum> Audiences
    {
      // Creates the list on first access, so callers can add to it directly without a null check.
      get { return _audiences ?? (_audiences = new List<DiagnosticAudienceEnum>()); }
    }

    public string DiagRequirement
    {
      get
      {
        return _diagRequirement;
      }
      set
      {
        // A value that fails the facet check throws before the field is assigned, so the previous
        // value is kept.
        if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath +
            ".DiagRequirement is invalid or out of range.");
        }
        _diagRequirement = value;
      }
    }

    public string SecurityAccessLevel
    {
      get
      {
        return _securityAccessLevel;
      }
      set
      {
        // The level is stored as a string, but it must pass the positive-integer facet check
        // before it is accepted.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath +
            ".SecurityAccessLevel is invalid or out of range.");
        }
        _securityAccessLevel = value;
      }
    }

    public ObdRatioConnectionKindEnum ConnectionType
    {
      get
      {
        // Reading the value before any assignment throws instead of returning the enum's default,
        // so callers should test HasConnectionType first.
        if (!HasConnectionType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ObdRatioServiceNeeds.ConnectionType' failed. A value must be assigned first.");
        }
        return _connectionType;
      }
      set
      {
        // Assigning any value, including the enum's first member, marks the property as present.
        _connectionType = value;
        HasConnectionType = true;
      }
    }

    public bool HasConnectionType
    {
      get
      {
        return _hasConnectionType;
      }
      set
      {
        // Setting this to false hides the stored value without clearing it: the getter then
        // throws, and WriteAsXml omits CONNECTION-TYPE.
        _hasConnectionType = value;
      }
    }

    public string IumprGroup
    {
      get { return _iumprGroup; }
      set { _iumprGroup = value; }
    }

    public DiagnosticEventNeedsObjectRef RateBasedMonitoredEventRef
    {
      get
      {
        // Created on demand with this object as owner, so the value is never null; whether the
        // reference is real depends only on its TargetPath.
        return _rateBasedMonitoredEventRef ?? (_rateBasedMonitoredEventRef = new DiagnosticEventNeedsObjectRef(this));
      }
    }

    public FunctionInhibitionNeedsObjectRef UsedFidRef
    {
      get
      {
        return _usedFidRef ?? (_usedFidRef = new FunctionInhibitionNeedsObjectRef(this));
      }
    }

    public IFunctionInhibitionNeedsObjectRefCollection UsedSecondaryFidRefs
    {
      get
      {
        return _usedSecondaryFidRefs ?? (_usedSecondaryFidRefs = new FunctionInhibitionNeedsObjectRefCollection(this));
      }
    }

    /// <summary>
    /// Accepts the given visitor up to its assigned maximum depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this object first, then raises the level so that every child is checked against
      // MaxLevel at depth plus one.
      visitor.Visit(this);
      visitor.CurrentLevel++;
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
      // Reading this getter creates an empty reference if none exists yet, so a visit can leave
      // empty reference objects behind.
      if (visitor.CurrentLevel < visitor.MaxLevel && RateBasedMonitoredEventRef != null)
      {
        RateBasedMonitoredEventRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && UsedFidRef != null)
      {
        UsedFidRef.AcceptVisitor(visitor);
      }
      // The collection is visited only when it has items; audiences and the string values are not
      // passed to the visitor.
      if (visitor.CurrentLevel < visitor.MaxLevel && UsedSecondaryFidRefs.Count > 0)
      {
        UsedSecondaryFidRefs.AcceptVisitor(visitor);
      }
      // Restoring the level lets the caller continue with siblings at the same depth.
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base element's output comes first, and the order of the blocks below must match the
      // order ReadFromXml checks for them.
      base.WriteAsXml(xmlWriter);
      // The AUDIENCES wrapper is written only when the list has items; ReadFromXml also accepts an
      // empty wrapper.
      if (Audiences.Count > 0)
      {
        xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
        IEnumerator<DiagnosticAudienceEnum> iterator = Audiences.GetEnumerator();
        while (iterator.MoveNext())
        {
        var diagnosticAudienceEnum = iterator.Current;
          xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
          // Enum names use underscores where the XML uses hyphens, so a member named A_B is
          // written as "A-B"; ReadFromXml reverses this.
          xmlWriter.WriteString(diagnosticAudienceEnum.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the field, so null is skipped, while an empty string produces an empty element.
      if (_diagRequirement != null)
      {
        xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DiagRequirement);
        xmlWriter.WriteEndElement();
      }
      if (_securityAccessLevel != null)
      {
        xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(SecurityAccessLevel);
        xmlWriter.WriteEndElement();
      }
      // Guarded by the flag because the ConnectionType getter throws when no value is set.
      if (HasConnectionType)
      {
        xmlWriter.WriteStartElement("CONNECTION-TYPE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(ConnectionType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (_iumprGroup != null)
      {
        xmlWriter.WriteStartElement("IUMPR-GROUP", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(IumprGroup);
        xmlWriter.WriteEndElement();
      }
      // A reference whose TargetPath is null or empty is left out entirely.
      if (RateBasedMonitoredEventRef != null && !string.IsNullOrEmpty(RateBasedMonitoredEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("RATE-BASED-MONITORED-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
        RateBasedMonitoredEventRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UsedFidRef != null && !string.IsNullOrEmpty(UsedFidRef.TargetPath))
      {
        xmlWriter.WriteStartElement("USED-FID-REF", XmlFormatHelpers.NamespaceUrl);
        UsedFidRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UsedSecondaryFidRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("USED-SECONDARY-FID-REFS", XmlFormatHelpers.NamespaceUrl);
        // Each item is cast to the concrete reference type, so an item of another type throws
        // InvalidCastException during enumeration.
        IEnumerator<FunctionInhibitionNeedsObjectRef> iterator = System.Linq.Enumerable.Cast<FunctionInhibitionNeedsObjectRef>(UsedSecondaryFidRefs).GetEnumerator();
        while (iterator.MoveNext())
        {
        var functionInhibitionNeedsObjectRef = iterator.Current;
          xmlWriter.WriteStartElement("USED-SECONDARY-FID-REF", XmlFormatHelpers.NamespaceUrl);
          functionInhibitionNeedsObjectRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are taken; any other attribute is passed over.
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
      // Returns from the attributes to the element, so that IsEmptyElement refers to the element
      // itself.
      xmlReader.MoveToElement();
      // A self-closed element has no children and no end tag, so the reader is left on it as it
      // is.
      if (xmlReader.IsEmptyElement) return;
      // Steps onto the first child; each following block checks one expected element name once, in
      // a fixed order.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Empty content such as <SHORT-NAME></SHORT-NAME> puts the reader on the end tag, and
          // ReadContentAsString then yields an empty string.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        // Steps past the end tag, or past the self-closed tag, onto the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        // The nested reader leaves the reader on the child's end tag, and this Read steps over it.
        // The same pattern holds for every complex child below.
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
            // Each annotation is created with this object as parent and added to the collection
            // before its content is read.
            Annotation newItem0 = new Annotation(this);
            Annotations.Add(newItem0);
            newItem0.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the loop the reader must be on the wrapper's end tag; a foreign element inside
          // the wrapper is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
          {
            // Moves to the text of the AUDIENCE element. Each name has hyphens turned back into
            // underscores, and a name the enum does not define makes Enum.Parse throw
            // ArgumentException.
            xmlReader.Read();
            DiagnosticAudienceEnum newItem1 = (DiagnosticAudienceEnum)Enum.Parse(
              typeof(DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            // Items are appended to whatever the list already holds, so reading into a used object
            // accumulates entries, duplicates included.
            Audiences.Add(newItem1);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "AUDIENCES")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'AUDIENCES'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Assigned through the setter, so an invalid value in the file throws
          // AutosarArgumentOutOfRangeException while reading.
          DiagRequirement = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          SecurityAccessLevel = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTION-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Assigned through the setter, which also sets HasConnectionType to true.
          ConnectionType = (ObdRatioConnectionKindEnum)Enum.Parse(typeof(ObdRatioConnectionKindEnum),
            xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IUMPR-GROUP")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          IumprGroup = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-BASED-MONITORED-EVENT-REF")
      {
        // Fills the lazily created reference in place, keeping this object as its owner, instead
        // of replacing it.
        RateBasedMonitoredEventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-FID-REF")
      {
        UsedFidRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-SECONDARY-FID-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-SECONDARY-FID-REF")
          {
            FunctionInhibitionNeedsObjectRef newItem1 = new FunctionInhibitionNeedsObjectRef(this);
            // Each secondary reference is owned by this object and is added before its content is
            // read.
            UsedSecondaryFidRefs.Add(newItem1);
            newItem1.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "USED-SECONDARY-FID-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'USED-SECONDARY-FID-REFS'.");
          }
        }
        xmlReader.Read();
      }
      // Every expected child has been tried once, so an unknown or out-of-order element is still
      // current here and fails this end-tag check.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
