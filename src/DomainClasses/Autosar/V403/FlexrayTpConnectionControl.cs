/*
 * Holds one FlexRay transport-protocol connection-control element as a mutable object and converts
 * it to and from XML. Optional time values are each a double paired with a has-flag: the setter
 * stores the value and raises the flag, and the getter throws AutosarPropertyValueNotSetException
 * while the flag is down. Integer limits are strings checked by
 * DomainClassHelpers.CheckIntegerFacets on every set and treated as absent while null. WriteAsXml
 * emits the base content and then each present value in a fixed element order, and ReadFromXml
 * expects exactly that order, each element optional. AcceptVisitor walks the documentation
 * children and the variation point up to the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// ShortName, LongName, Desc, Category, AdminData, Introduction, Annotations, S, T, Uuid and
  /// ElementPath come from AutosarIdentifiableObject; ReadFromXml fills them from XML and
  /// AcceptVisitor walks the object-valued ones.
  /// </summary>
  public class FlexrayTpConnectionControl : AutosarIdentifiableObject, IFlexrayTpConnectionControl
  {
    /// <summary>
    /// Holds a real value only while _hasAckType is true; before the first set it is the enum's
    /// default.
    /// </summary>
    private TpAckType _ackType;
    /// <summary>
    /// Raised by the AckType setter and never lowered by it; only the public HasAckType setter can
    /// clear it.
    /// </summary>
    private bool _hasAckType;
    /// <summary>
    /// The eight limit strings start as null, and WriteAsXml writes only the non-null ones; a value
    /// reaches them only after it passes CheckIntegerFacets in its setter.
    /// </summary>
    private string _maxAr;
    private string _maxAs;
    private string _maxBufferSize;
    private string _maxFcWait;
    private string _maxFrIf;
    private string _maxNumberOfNpduPerCycle;
    private string _maxRetries;
    private string _separationCycleExponent;
    /// <summary>
    /// Each time value below is paired with the has-flag after it, following the same pattern as
    /// _ackType and _hasAckType.
    /// </summary>
    private double _timeBr;
    private bool _hasTimeBr;
    private double _timeBuffer;
    private bool _hasTimeBuffer;
    private double _timeFrIf;
    private bool _hasTimeFrIf;
    private double _timeoutAr;
    private bool _hasTimeoutAr;
    private double _timeoutAs;
    private bool _hasTimeoutAs;
    private double _timeoutBs;
    private bool _hasTimeoutBs;
    private double _timeoutCr;
    private bool _hasTimeoutCr;
    /// <summary>
    /// Owned child; the VariationPoint setter points its ParentElement back at this object.
    /// </summary>
    private VariationPoint _variationPoint;

    public FlexrayTpConnectionControl() : base()
    {
    }

    public FlexrayTpConnectionControl(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// The short name goes to the base class; none of the optional values is set, so every Has flag
    /// starts false.
    /// </summary>
    public FlexrayTpConnectionControl(string shortName)
      : base(shortName)
    {
    }

    public TpAckType AckType
    {
      get
      {
        // Callers that are unsure whether a value was read or assigned should test HasAckType
        // first, since the getter throws rather than returning a default.
        if (!this.HasAckType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.AckType' failed. A value must be assigned first.");
        }
        else
        {
          return _ackType;
        }
      }
      set
      {
        _ackType = value;
        // Raising the flag is what makes WriteAsXml emit ACK-TYPE and what lets the getter succeed
        // afterwards.
        this.HasAckType = true;
      }
    }

    /// <summary>
    /// Setting this to false makes the getter throw and WriteAsXml skip ACK-TYPE, but _ackType
    /// keeps its old value; setting it back to true exposes that old value again.
    /// </summary>
    public bool HasAckType
    {
      get { return _hasAckType; }
      set { _hasAckType = value; }
    }

    public string MaxAr
    {
      get { return _maxAr; }
      set
      {
        // On a failed check the exception is thrown before assignment, so the previous value stays
        // in place; the message names the property by ElementPath, for example "<path>.MaxAr".
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxAr is invalid or out of range.");
        }
        else
        {
          _maxAr = value;
        }
      }
    }

    /// <summary>
    /// Same validate-then-store rule as MaxAr: the text is kept as given once it passes
    /// CheckIntegerFacets.
    /// </summary>
    public string MaxAs
    {
      get { return _maxAs; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxAs is invalid or out of range.");
        }
        else
        {
          _maxAs = value;
        }
      }
    }

    public string MaxBufferSize
    {
      get { return _maxBufferSize; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxBufferSize is invalid or out of range.");
        }
        else
        {
          _maxBufferSize = value;
        }
      }
    }

    public string MaxFcWait
    {
      get { return _maxFcWait; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxFcWait is invalid or out of range.");
        }
        else
        {
          _maxFcWait = value;
        }
      }
    }

    public string MaxFrIf
    {
      get { return _maxFrIf; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxFrIf is invalid or out of range.");
        }
        else
        {
          _maxFrIf = value;
        }
      }
    }

    public string MaxNumberOfNpduPerCycle
    {
      get { return _maxNumberOfNpduPerCycle; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxNumberOfNpduPerCycle is invalid or out of range.");
        }
        else
        {
          _maxNumberOfNpduPerCycle = value;
        }
      }
    }

    public string MaxRetries
    {
      get { return _maxRetries; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaxRetries is invalid or out of range.");
        }
        else
        {
          _maxRetries = value;
        }
      }
    }

    /// <summary>
    /// Stored as text like the other limits; only CheckIntegerFacets decides what is accepted, and
    /// no range specific to an exponent is applied here.
    /// </summary>
    public string SeparationCycleExponent
    {
      get { return _separationCycleExponent; }
      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".SeparationCycleExponent is invalid or out of range.");
        }
        else
        {
          _separationCycleExponent = value;
        }
      }
    }

    /// <summary>
    /// Like AckType: reading before any assignment throws, and assigning any double (no range check
    /// is made here) marks it present for WriteAsXml.
    /// </summary>
    public double TimeBr
    {
      get
      {
        if (!this.HasTimeBr)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeBr' failed. A value must be assigned first.");
        }
        else
        {
          return _timeBr;
        }
      }
      set
      {
        _timeBr = value;
        this.HasTimeBr = true;
      }
    }

    /// <summary>
    /// Clearing this flag hides TimeBr from WriteAsXml and from its getter without resetting
    /// _timeBr.
    /// </summary>
    public bool HasTimeBr
    {
      get { return _hasTimeBr; }
      set { _hasTimeBr = value; }
    }

    public double TimeBuffer
    {
      get
      {
        if (!this.HasTimeBuffer)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeBuffer' failed. A value must be assigned first.");
        }
        else
        {
          return _timeBuffer;
        }
      }
      set
      {
        _timeBuffer = value;
        this.HasTimeBuffer = true;
      }
    }

    public bool HasTimeBuffer
    {
      get { return _hasTimeBuffer; }
      set { _hasTimeBuffer = value; }
    }

    public double TimeFrIf
    {
      get
      {
        if (!this.HasTimeFrIf)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeFrIf' failed. A value must be assigned first.");
        }
        else
        {
          return _timeFrIf;
        }
      }
      set
      {
        _timeFrIf = value;
        this.HasTimeFrIf = true;
      }
    }

    public bool HasTimeFrIf
    {
      get { return _hasTimeFrIf; }
      set { _hasTimeFrIf = value; }
    }

    /// <summary>
    /// TimeoutAr, TimeoutAs, TimeoutBs and TimeoutCr follow the same flag pattern as TimeBr, each
    /// with its own Has flag.
    /// </summary>
    public double TimeoutAr
    {
      get
      {
        if (!this.HasTimeoutAr)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutAr' failed. A value must be assigned first.");
        }
        else
        {
          return _timeoutAr;
        }
      }
      set
      {
        _timeoutAr = value;
        this.HasTimeoutAr = true;
      }
    }

    public bool HasTimeoutAr
    {
      get { return _hasTimeoutAr; }
      set { _hasTimeoutAr = value; }
    }

    public double TimeoutAs
    {
      get
      {
        if (!this.HasTimeoutAs)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutAs' failed. A value must be assigned first.");
        }
        else
        {
          return _timeoutAs;
        }
      }
      set
      {
        _timeoutAs = value;
        this.HasTimeoutAs = true;
      }
    }

    public bool HasTimeoutAs
    {
      get { return _hasTimeoutAs; }
      set { _hasTimeoutAs = value; }
    }

    public double TimeoutBs
    {
      get
      {
        if (!this.HasTimeoutBs)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutBs' failed. A value must be assigned first.");
        }
        else
        {
          return _timeoutBs;
        }
      }
      set
      {
        _timeoutBs = value;
        this.HasTimeoutBs = true;
      }
    }

    public bool HasTimeoutBs
    {
      get { return _hasTimeoutBs; }
      set { _hasTimeoutBs = value; }
    }

    public double TimeoutCr
    {
      get
      {
        if (!this.HasTimeoutCr)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpConnectionControl.TimeoutCr' failed. A value must be assigned first.");
        }
        else
        {
          return _timeoutCr;
        }
      }
      set
      {
        _timeoutCr = value;
        this.HasTimeoutCr = true;
      }
    }

    public bool HasTimeoutCr
    {
      get { return _hasTimeoutCr; }
      set { _hasTimeoutCr = value; }
    }

    /// <summary>
    /// A non-null value is re-parented to this object; assigning null only drops the reference, and
    /// the old child's ParentElement is left as it was.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          _variationPoint.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh one; it is assigned through the property,
    /// so its ParentElement is already set when it is returned.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Visits this object first, then its object-valued children one level deeper; scalar values
    /// such as AckType or the timeouts are not visited. For example, with MaxLevel 1 and
    /// CurrentLevel 0 on entry, the level becomes 1 after this visit, so no child is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit<FlexrayTpConnectionControl>(this);

      // The depth is raised before the children are tested so that each child's own visit sees the
      // deeper level.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
        this.LongName.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
        this.Desc.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor);
      // Annotations is tested by Count rather than for null, so the collection is expected to
      // exist on every instance.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor);
      // Restores the caller's depth so siblings visited after this object see the same level this
      // object did.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes only the content of this element; the caller writes the enclosing start and end tags,
    /// just as this method does for VARIATION-POINT. The element order below must match the order
    /// ReadFromXml expects.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Base content is written first because ReadFromXml reads the inherited elements (SHORT-NAME
      // through ANNOTATIONS) before ACK-TYPE.
      base.WriteAsXml(xmlWriter);

      if (this.HasAckType)
      {
        xmlWriter.WriteStartElement("ACK-TYPE", XmlFormatHelpers.NamespaceUrl);
        // The enum name's underscores become hyphens, so a member named A_B is written as "A-B";
        // ReadFromXml applies the reverse mapping before Enum.Parse.
        xmlWriter.WriteString(this.AckType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      // Presence of a limit is decided by the field being non-null; its text is written exactly as
      // it was stored.
      if (_maxAr != null)
      {
        xmlWriter.WriteStartElement("MAX-AR", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.MaxAr);
        xmlWriter.WriteEndElement();
      }

      if (_maxAs != null)
      {
        xmlWriter.WriteStartElement("MAX-AS", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.MaxAs);
        xmlWriter.WriteEndElement();
      }

      if (_maxBufferSize != null)
      {
        xmlWriter.WriteStartElement("MAX-BUFFER-SIZE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.MaxBufferSize);
        xmlWriter.WriteEndElement();
      }

      if (_maxFcWait != null)
      {
        xmlWriter.WriteStartElement("MAX-FC-WAIT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.MaxFcWait);
        xmlWriter.WriteEndElement();
      }

      if (_maxFrIf != null)
      {
        xmlWriter.WriteStartElement("MAX-FR-IF", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.MaxFrIf);
        xmlWriter.WriteEndElement();
      }

      if (_maxNumberOfNpduPerCycle != null)
      {
        xmlWriter.WriteStartElement("MAX-NUMBER-OF-NPDU-PER-CYCLE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.MaxNumberOfNpduPerCycle);
        xmlWriter.WriteEndElement();
      }

      if (_maxRetries != null)
      {
        xmlWriter.WriteStartElement("MAX-RETRIES", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.MaxRetries);
        xmlWriter.WriteEndElement();
      }

      if (_separationCycleExponent != null)
      {
        xmlWriter.WriteStartElement("SEPARATION-CYCLE-EXPONENT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.SeparationCycleExponent);
        xmlWriter.WriteEndElement();
      }

      if (this.HasTimeBr)
      {
        xmlWriter.WriteStartElement("TIME-BR", XmlFormatHelpers.NamespaceUrl);
        // Doubles are converted through DomainClassHelpers.Float64ToString rather than ToString,
        // so every time value is written in one format.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeBr));
        xmlWriter.WriteEndElement();
      }

      if (this.HasTimeBuffer)
      {
        xmlWriter.WriteStartElement("TIME-BUFFER", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeBuffer));
        xmlWriter.WriteEndElement();
      }

      if (this.HasTimeFrIf)
      {
        xmlWriter.WriteStartElement("TIME-FR-IF", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeFrIf));
        xmlWriter.WriteEndElement();
      }

      if (this.HasTimeoutAr)
      {
        xmlWriter.WriteStartElement("TIMEOUT-AR", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutAr));
        xmlWriter.WriteEndElement();
      }

      if (this.HasTimeoutAs)
      {
        xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutAs));
        xmlWriter.WriteEndElement();
      }

      if (this.HasTimeoutBs)
      {
        xmlWriter.WriteStartElement("TIMEOUT-BS", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutBs));
        xmlWriter.WriteEndElement();
      }

      if (this.HasTimeoutCr)
      {
        xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TimeoutCr));
        xmlWriter.WriteEndElement();
      }

      // The variation point writes only its content, so the VARIATION-POINT tags are written
      // around it here.
      if (_variationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        _variationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on this element's start tag. On return it is on this element's end tag,
    /// or still on the start tag if the element is empty, and the caller must Read past it, as this
    /// method does after each child's ReadFromXml.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are taken; any other attribute is skipped without error.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "UUID")
          this.Uuid = xmlReader.ReadContentAsString();
      }

      // Moves the reader back from the attributes to the element itself, so IsEmptyElement refers
      // to the element and not to the last attribute.
      xmlReader.MoveToElement();
      // A self-closing element has no children, so no end tag follows and every value keeps its
      // default.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // skip to next element
      xmlReader.Read();

      // optional SHORT-NAME subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // For an empty SHORT-NAME the short name is left unchanged. Otherwise ReadContentAsString
        // takes the text and stops on the end tag, and an element with no text yields an empty
        // string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.ShortName = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing element, onto the next sibling.
        xmlReader.Read();
      }

      // optional LONG-NAME subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        this.LongName = new MultilanguageLongName();
        // The child reads its own subtree and stops on its own end tag; the following Read steps
        // onto the next sibling.
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // optional DESC subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // optional CATEGORY subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional ADMIN-DATA subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // optional INTRODUCTION subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // optional ANNOTATIONS subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // Each annotation is created with this object as its parent and added before it is
            // read, so it is already in the collection even if its own read fails.
            Annotation annotationInCollection = new Annotation(this);
            this.Annotations.Add(annotationInCollection);
            annotationInCollection.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // After the last ANNOTATION the reader must be on the ANNOTATIONS end tag; any other
          // child inside ANNOTATIONS is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
        }
        xmlReader.Read();
      }

      // optional ACK-TYPE node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACK-TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // Reverses the mapping in WriteAsXml: hyphens become underscores before Enum.Parse,
          // which is case-sensitive and throws ArgumentException for text that names no enum
          // member.
          this.AckType = (TpAckType)System.Enum.Parse(typeof(TpAckType), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }

      // optional MAX-AR node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // Assigned through the property, so text that fails CheckIntegerFacets throws
          // AutosarArgumentOutOfRangeException partway through the read, and values read earlier
          // stay set.
          this.MaxAr = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional MAX-AS node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.MaxAs = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional MAX-BUFFER-SIZE node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BUFFER-SIZE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.MaxBufferSize = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional MAX-FC-WAIT node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FC-WAIT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.MaxFcWait = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional MAX-FR-IF node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FR-IF")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.MaxFrIf = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional MAX-NUMBER-OF-NPDU-PER-CYCLE node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-NPDU-PER-CYCLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.MaxNumberOfNpduPerCycle = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional MAX-RETRIES node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-RETRIES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.MaxRetries = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional SEPARATION-CYCLE-EXPONENT node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEPARATION-CYCLE-EXPONENT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.SeparationCycleExponent = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // optional TIME-BR node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // ReadContentAsDouble parses the text as an XML Schema double, independent of culture,
          // and the setter raises HasTimeBr.
          this.TimeBr = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      // optional TIME-BUFFER node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BUFFER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.TimeBuffer = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      // optional TIME-FR-IF node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-FR-IF")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.TimeFrIf = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      // optional TIMEOUT-AR node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.TimeoutAr = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      // optional TIMEOUT-AS node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.TimeoutAs = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      // optional TIMEOUT-BS node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-BS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.TimeoutBs = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      // optional TIMEOUT-CR node
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.TimeoutCr = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      // optional VARIATION-POINT subnode
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Assigned through the property, so the new child's ParentElement is set before it reads
        // its content.
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Every optional block has been tried once in fixed order, so an unknown child or one out of
      // order is still the current node here. For example, MAX-AS placed before MAX-AR is read as
      // MAX-AS, MAX-AR is then left unread, and it is reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
  }
}
