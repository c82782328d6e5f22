/*
 * Holds the supervision settings of one AUTOSAR SupervisedEntityNeeds element and moves them
 * between objects and XML. Two flag-like strings and one positive-integer string are checked by
 * DomainClassHelpers in their setters. The three alive-cycle doubles are optional, and each pairs
 * its value with a Has flag that the getter, WriteAsXml and ReadFromXml all consult. WriteAsXml
 * emits the inherited identifiable content first and then its own elements in a fixed order, and
 * ReadFromXml walks the children in that same order, so an element out of place is not matched and
 * ends in the closing EndElement check. AcceptVisitor hands the visitor this object first and
 * then, depth permitting, its documentation children.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;

   /// <summary>
/// <para>AUTOSAR Technical Standard >= 4.0</para>
/// <para>Class definition for AUTOSAR meta-class:</para>
/// <para>SupervisedEntityNeeds</para>
/// </summary>
public  class SupervisedEntityNeeds : AutosarIdentifiableObject, ISupervisedEntityNeeds, IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed
{
    #region Private member variables

    /// <summary>
    /// Kept as text rather than bool; null means not set, and WriteAsXml then omits the element.
    /// </summary>
    private string _activateAtStart;
    private string _enableDeactivation;
    /// <summary>
    /// Meaningful only while _hasExpectedAliveCycle is true; otherwise the getter refuses to return
    /// it, whatever the field holds.
    /// </summary>
    private double _expectedAliveCycle;
    private bool _hasExpectedAliveCycle;
    private double _maxAliveCycle;
    private bool _hasMaxAliveCycle;
    private double _minAliveCycle;
    private bool _hasMinAliveCycle;
    /// <summary>
    /// Stored as text that must pass the positive-integer facet check; null means the element is
    /// absent.
    /// </summary>
    private string _toleratedFailedCycles;

    #endregion // Private member variables

    #region Constructors

    /// <summary>
    /// Construtor.
    /// </summary>
    public SupervisedEntityNeeds()
    {
    }

    /// <summary>
    /// Construtor.
    /// </summary>
    /// <param name="parent">Reference to a parent of the new <see cref="SupervisedEntityNeeds"/> object.</param>
    public SupervisedEntityNeeds(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : base(parent)
    {
    }

    /// <summary>
    /// Construtor.
    /// </summary>
    /// <param name="shortName">Value for mandatory property ShortName.</param>
    public SupervisedEntityNeeds(string shortName)
        : base(shortName)
    {
    }

    #endregion // Constructors

    #region Public properties

    /// <summary>
    /// Attribute of meta-class SupervisedEntityNeeds
    /// </summary>
    public string ActivateAtStart
    {
        get
        {
            return _activateAtStart;
        }
        set
        {
            // A value the check rejects throws before assignment, so the field keeps its previous
            // content; the message names this object's element path.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " + this.ElementPath + ".ActivateAtStart is invalid or out of range.");
            }
            _activateAtStart = value;
        }
    }

    /// <summary>
    /// Attribute of meta-class SupervisedEntityNeeds
    /// </summary>
    public string EnableDeactivation
    {
        get
        {
            return _enableDeactivation;
        }
        set
        {
            // Same rule as ActivateAtStart: a rejected value throws and leaves _enableDeactivation
            // unchanged.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " + this.ElementPath + ".EnableDeactivation is invalid or out of range.");
            }
            _enableDeactivation = value;
        }
    }

    /// <summary>
    /// Attribute of meta-class SupervisedEntityNeeds
    /// </summary>
    public double ExpectedAliveCycle
    {
        get
        {
            // Reading an unset optional value throws instead of returning 0.0, so callers test
            // HasExpectedAliveCycle first, as WriteAsXml does.
            if (!this.HasExpectedAliveCycle)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
                    "Getter for optional property 'SupervisedEntityNeeds.ExpectedAliveCycle' failed. A value must be assigned first.");
            }
            return _expectedAliveCycle;
        }
        set
        {
            _expectedAliveCycle = value;
            // Any assignment, including 0.0, marks the value as present, which makes WriteAsXml
            // emit it.
            this.HasExpectedAliveCycle = true;
        }
    }

    /// <summary>
    /// Indicates if the optional neutral property SupervisedEntityNeeds.ExpectedAliveCycle is explicitly set (assigned).
    /// </summary>
    public bool HasExpectedAliveCycle
    {
        get { return _hasExpectedAliveCycle; }
        // Setting this to false hides the stored value again without clearing it; setting it to
        // true without assigning a value exposes whatever the field holds, 0.0 if it was never
        // assigned.
        set { _hasExpectedAliveCycle = value; }
    }

    /// <summary>
    /// Attribute of meta-class SupervisedEntityNeeds
    /// </summary>
    public double MaxAliveCycle
    {
        get
        {
            // Same guard as ExpectedAliveCycle: while HasMaxAliveCycle is false the getter throws.
            if (!this.HasMaxAliveCycle)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
                    "Getter for optional property 'SupervisedEntityNeeds.MaxAliveCycle' failed. A value must be assigned first.");
            }
            return _maxAliveCycle;
        }
        set
        {
            _maxAliveCycle = value;
            this.HasMaxAliveCycle = true;
        }
    }

    /// <summary>
    /// Indicates if the optional neutral property SupervisedEntityNeeds.MaxAliveCycle is explicitly set (assigned).
    /// </summary>
    public bool HasMaxAliveCycle
    {
        get { return _hasMaxAliveCycle; }
        set { _hasMaxAliveCycle = value; }
    }

    /// <summary>
    /// Attribute of meta-class SupervisedEntityNeeds
    /// </summary>
    public double MinAliveCycle
    {
        get
        {
            // Same guard as ExpectedAliveCycle: while HasMinAliveCycle is false the getter throws.
            if (!this.HasMinAliveCycle)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
                    "Getter for optional property 'SupervisedEntityNeeds.MinAliveCycle' failed. A value must be assigned first.");
            }
            return _minAliveCycle;
        }
        set
        {
            _minAliveCycle = value;
            this.HasMinAliveCycle = true;
        }
    }

    /// <summary>
    /// Indicates if the optional neutral property SupervisedEntityNeeds.MinAliveCycle is explicitly set (assigned).
    /// </summary>
    public bool HasMinAliveCycle
    {
        get { return _hasMinAliveCycle; }
        set { _hasMinAliveCycle = value; }
    }

    /// <summary>
    /// Attribute of meta-class SupervisedEntityNeeds
    /// </summary>
    public string ToleratedFailedCycles
    {
        get
        {
            return _toleratedFailedCycles;
        }
        set
        {
            // A value failing the positive-integer facet check throws and leaves
            // _toleratedFailedCycles unchanged.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " + this.ElementPath + ".ToleratedFailedCycles is invalid or out of range.");
            }
            _toleratedFailedCycles = value;
        }
    }

    #endregion // Public properties

#region Operations of base class AutosarObjectBase


    /// <summary>
    /// Visits this object before its children and raises CurrentLevel for them; each child is
    /// visited only while CurrentLevel is below MaxLevel. Example: entered with CurrentLevel 0 and
    /// MaxLevel 1, the level becomes 1, no child qualifies, and only this object is visited.
    /// </summary>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
       visitor.Visit<SupervisedEntityNeeds>(this);

       ++visitor.CurrentLevel;

       if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
       {
          this.LongName.AcceptVisitor(visitor);
       }

       if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
       {
          this.Desc.AcceptVisitor(visitor);
       }

       if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
       {
          this.AdminData.AcceptVisitor(visitor);
       }

       if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
       {
          this.Introduction.AcceptVisitor(visitor);
       }

       // Annotations is read without a null check and is skipped when it holds no items.
       if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
       {
          this.Annotations.AcceptVisitor(visitor);
       }



       // Restores the level on the way out, so the caller's later siblings are compared against
       // the same depth this object started at.
       --visitor.CurrentLevel;
    }



    /// <summary>
    /// Exports an AutosarObjectBase in XML format.
    /// </summary>
    /// <param name="xmlWriter">Super-ordinated XmlWriter.</param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
        // Writes the inherited identifiable content first; the enclosing start and end tags are
        // left to the caller, as SwAddrMethod does around VARIATION-POINT.
        base.WriteAsXml(xmlWriter);

        // String values are written only when non-null; an empty string still produces an empty
        // element.
        if (this._activateAtStart != null)
        {
            xmlWriter.WriteStartElement("ACTIVATE-AT-START", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ActivateAtStart);
            xmlWriter.WriteEndElement();
        }

        if (this._enableDeactivation != null)
        {
            xmlWriter.WriteStartElement("ENABLE-DEACTIVATION", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.EnableDeactivation);
            xmlWriter.WriteEndElement();
        }

        // The Has flag is checked first because the getter would throw for an unset value;
        // DomainClassHelpers.Float64ToString turns the double into text.
        if (this.HasExpectedAliveCycle)
        {
            xmlWriter.WriteStartElement("EXPECTED-ALIVE-CYCLE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.Float64ToString(this.ExpectedAliveCycle));
            xmlWriter.WriteEndElement();
        }

        if (this.HasMaxAliveCycle)
        {
            xmlWriter.WriteStartElement("MAX-ALIVE-CYCLE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.Float64ToString(this.MaxAliveCycle));
            xmlWriter.WriteEndElement();
        }

        if (this.HasMinAliveCycle)
        {
            xmlWriter.WriteStartElement("MIN-ALIVE-CYCLE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.Float64ToString(this.MinAliveCycle));
            xmlWriter.WriteEndElement();
        }

        // Checked on the field like the other strings, so only a null value suppresses
        // TOLERATED-FAILED-CYCLES.
        if (this._toleratedFailedCycles != null)
        {
            xmlWriter.WriteStartElement("TOLERATED-FAILED-CYCLES", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ToleratedFailedCycles);
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Imports the content of an AutosarObjectBase in XML format.
    /// </summary>
    /// <param name="xmlReader">XmlReader for import.</param>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
        // Reads the S, T and UUID attributes from the start tag; any other attribute is passed
        // over.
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
        
        // Returns from the attributes to the element node. A self-closing element has no children,
        // so the method stops there and the caller's next Read moves past it.
        xmlReader.MoveToElement();
        if (xmlReader.IsEmptyElement)
        {
            return;
        }
        
        // Moves onto the first child; from here each block expects the reader to sit exactly on
        // the next expected element.
        xmlReader.Read();

        // Text-element pattern used throughout: for a non-empty element, read into it and accept
        // either a text node or an immediate end tag. ReadContentAsString takes the text and
        // leaves the reader on the end tag, or gives an empty string if it is already there. The
        // following Read steps past the end tag; for <SHORT-NAME/> only that last Read runs.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
        {
            // The child parses itself, and the following Read assumes it finished on its own end
            // tag, as this method does.
            this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
        {
            this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
        {
            this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
        {
            this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                {
                    // Each Annotation gets this object as parent and is added to Annotations
                    // before its content is read. Items are appended, so calling ReadFromXml twice
                    // on one object accumulates annotations.
                    torneTec.DomainClasses.Autosar.V403.Annotation annotationsItemLocalAot = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                    this.Annotations.Add(annotationsItemLocalAot);
                    annotationsItemLocalAot.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // After the last ANNOTATION the reader must be on the ANNOTATIONS end tag. The
                // Read below then moves past it, or past a self-closing ANNOTATIONS element.
                if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
            }
            xmlReader.Read();
        }

        // Values go through the property setters, so an imported value failing the facet check
        // throws the setter's out-of-range exception.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ACTIVATE-AT-START")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.ActivateAtStart = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ENABLE-DEACTIVATION")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.EnableDeactivation = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXPECTED-ALIVE-CYCLE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // ReadContentAsDouble parses the text by XML Schema number rules, and the setter
                // also raises HasExpectedAliveCycle.
                this.ExpectedAliveCycle = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-ALIVE-CYCLE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.MaxAliveCycle = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN-ALIVE-CYCLE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.MinAliveCycle = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TOLERATED-FAILED-CYCLES")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.ToleratedFailedCycles = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        // After the last optional child the reader must be on this element's end tag, so any
        // unmatched or misplaced child is reported here. The reader is left on that end tag for
        // the caller to step past.
        if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
        {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }


#endregion // Operations of base class AutosarObjectBase

}
}
