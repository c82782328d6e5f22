/*
 * Models one PDU together with the ports that send or receive it and the signal triggerings it
 * carries, round-trips that model through XML, and keeps triggerings in a collection keyed by
 * short name. Both child lists and the PDU reference are created lazily by their getters with this
 * triggering as parent. They are therefore never null, and emptiness shows in Count or TargetPath.
 * ReadFromXml and WriteAsXml use the same fixed element order, and ReadFromXml ends on the
 * element's own end tag for the caller to step past. AcceptVisitor descends into the same children
 * within the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections;
using System.Xml;
    
/// <summary>
///  The PDU triggering defines the relationship between the references PDU and
///  the signals carried by it. Further, the PDU must be triggered by a list of
///  port pairs whereby each port pair consists of a port providing and a port
///  requiring the communication of this PDU. The configuration of a port can
///  be done by means of a PDU triggering.
/// </summary>
public class PduTriggering: AutosarIdentifiableObject, IPduTriggering
{
    /// <summary>
    /// Only reached through the IPduPortRefs getter; ReadFromXml adds entries to that collection
    /// directly.
    /// </summary>
    private IIPduPortObjectRefCollection _iPduPortRefs;

    /// <summary>
    ///  Collection of zero to many I-PDU-PORT-REF objects . 
    ///  A PDU may be sent out or received on or by multiple ports.
    /// </summary>
    public IIPduPortObjectRefCollection IPduPortRefs
    {
        get
        {
            // The Count checks in AcceptVisitor and WriteAsXml also reach this getter, so visiting
            // or writing allocates an empty list once.
            if ((this._iPduPortRefs == null)) {
                this._iPduPortRefs = new IPduPortObjectRefCollection(this);
            }
            return this._iPduPortRefs;
        }
    }

    private torneTec.DomainClasses.Autosar.V403.PduObjectRef _iPduRef;

    /// <summary>
    ///  Reference to the PDU that is to be transmitted on that port (multiplexed or static PDU).
    ///  This may be a service, e.g. NM-ALIVE.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.PduObjectRef IPduRef
    {
         get 
         {
             // Never null after first access; an unset reference is recognised by an empty
             // TargetPath.
             if ((this._iPduRef == null)) {
                 this._iPduRef = new PduObjectRef(this);
             }
             return this._iPduRef;
         }
    }

    private IISignalTriggeringRefConditionalCollection _iSignalTriggerings;

    /// <summary>
    ///  Collection of zero to many I-SIGNAL-TRIGGERING-REF-CONDITIONAL objects.
    /// </summary>
    public IISignalTriggeringRefConditionalCollection ISignalTriggerings
    {
        get
        {
            // Callers may add to the returned collection at once without a null check.
            if ((this._iSignalTriggerings == null)) {
                this._iSignalTriggerings = new ISignalTriggeringRefConditionalCollection(this);
            }
            return this._iSignalTriggerings;
        }
    }

    private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;

    /// <summary>
    ///  Identifies an artifact which is subject to configuration.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
    {
        get
        {
            return this._variationPoint;
        }

        // Parents the assigned object to this triggering; null only clears the field.
        set
        {
            this._variationPoint = value;
            if ((value != null)) {
                value.ParentElement = this;
            }
        }
    }

    public PduTriggering()
    {
    }

    public PduTriggering(IAutosarObjectBase parent): 
            base(parent)
    {
    }

    public PduTriggering(string shortName): 
            base(shortName)
    {
    }

    /// <summary>
    ///  Object factory method for VariationPoint.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
    {
        // The new, empty variation point replaces any previous one and is parented through the
        // setter.
        this.VariationPoint = new VariationPoint();
        return this.VariationPoint;
    }

    /// <summary>
    ///  Accept method for the visitor pattern.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
        // Each child check compares CurrentLevel with MaxLevel again: entering at level 0 with
        // MaxLevel 2, children are visited at level 1, but their own AcceptVisitor raises the
        // level to 2 and goes no deeper.
        visitor.Visit(this);
        visitor.CurrentLevel = (visitor.CurrentLevel + 1);
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.LongName != null))) {
            this.LongName.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.Desc != null))) {
            this.Desc.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.AdminData != null))) {
            this.AdminData.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.Introduction != null))) {
            this.Introduction.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.Annotations.Count > 0))) {
            this.Annotations.AcceptVisitor(visitor);
        }
        // Empty lists are skipped by Count, while IPduRef always exists and is always visited.
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.IPduPortRefs.Count > 0))) {
            this.IPduPortRefs.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.IPduRef != null))) {
            this.IPduRef.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.ISignalTriggerings.Count > 0))) {
            this.ISignalTriggerings.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.VariationPoint != null))) {
            this.VariationPoint.AcceptVisitor(visitor);
        }
        // Undoes the increment so the caller sees its level unchanged.
        visitor.CurrentLevel = (visitor.CurrentLevel - 1);
    }

    /// <summary>
    ///  Writes the object as XML.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
        // The base writes the inherited content first; the children follow in the order
        // ReadFromXml expects.
        base.WriteAsXml(xmlWriter);
        // An empty list writes nothing, not even an empty container; each entry writes only its
        // content inside its own I-PDU-PORT-REF wrapper.
        if ((this.IPduPortRefs.Count > 0)) {
            xmlWriter.WriteStartElement("I-PDU-PORT-REFS", XmlFormatHelpers.NamespaceUrl);
            IEnumerator enumerator2 = this.IPduPortRefs.GetEnumerator();
            while (enumerator2.MoveNext()) {
                IPduPortObjectRef item = ((IPduPortObjectRef)(enumerator2.Current));
                xmlWriter.WriteStartElement("I-PDU-PORT-REF", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
        // The getter guarantees a non-null reference, so the TargetPath test is what omits an
        // unset PDU reference.
        if (((this.IPduRef != null) 
                    && !string.IsNullOrEmpty(this.IPduRef.TargetPath))) {
            xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
            this.IPduRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        if ((this.ISignalTriggerings.Count > 0)) {
            xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
            IEnumerator enumerator6 = this.ISignalTriggerings.GetEnumerator();
            while (enumerator6.MoveNext()) {
                ISignalTriggeringRefConditional item = ((ISignalTriggeringRefConditional)(enumerator6.Current));
                // The container and item element names differ here; ReadFromXml expects exactly
                // this pair.
                xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
        if ((this.VariationPoint != null)) {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    ///  Reads an XML element and maps the values to properties.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
        // Only S, T and UUID are taken from the attributes; other attribute names are ignored.
        while (xmlReader.MoveToNextAttribute()) {
            if ((xmlReader.LocalName == "S")) {
                this.S = xmlReader.ReadContentAsString();
            }
            else {
                if ((xmlReader.LocalName == "T")) {
                    this.T = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "UUID")) {
                        this.Uuid = xmlReader.ReadContentAsString();
                    }
                }
            }
        }
        // Back on the element; a self-closing triggering has no children and returns here.
        xmlReader.MoveToElement();
        if (xmlReader.IsEmptyElement) {
            return;
        }
        // Enters the content; each block below consumes one optional child and leaves the reader
        // on the next node.
        xmlReader.Read();
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "SHORT-NAME"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                if (((xmlReader.NodeType != XmlNodeType.Text) 
                            && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // ReadContentAsString stops on the closing tag, and the Read below moves past it.
                this.ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "LONG-NAME"))) {
            // An existing LongName is replaced, not merged, when the element is present.
            this.LongName = new MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DESC"))) {
            this.Desc = new MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "CATEGORY"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                if (((xmlReader.NodeType != XmlNodeType.Text) 
                            && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "ADMIN-DATA"))) {
            this.AdminData = new AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "INTRODUCTION"))) {
            this.Introduction = new DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "ANNOTATIONS"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                while (((xmlReader.NodeType == XmlNodeType.Element) 
                            && (xmlReader.LocalName == "ANNOTATION"))) {
                    Annotation newElement = new Annotation(this);
                    this.Annotations.Add(newElement);
                    newElement.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "ANNOTATIONS"))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                }
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "I-PDU-PORT-REFS"))) {
            // An empty I-PDU-PORT-REFS element adds no entries and is passed over by the Read
            // below.
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                while (((xmlReader.NodeType == XmlNodeType.Element) 
                            && (xmlReader.LocalName == "I-PDU-PORT-REF"))) {
                    // Each reference is parented and added before it reads, so if its ReadFromXml
                    // throws, the partly read entry stays in the list.
                    IPduPortObjectRef newElement = new IPduPortObjectRef(this);
                    this.IPduPortRefs.Add(newElement);
                    newElement.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Anything other than the container's end tag after the last entry is reported,
                // without advancing the reader here.
                if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "I-PDU-PORT-REFS"))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'I-PDU-PORT-REFS\'.");
                }
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "I-PDU-REF"))) {
            // Reads into the existing lazy reference, which keeps this triggering as parent.
            this.IPduRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                while (((xmlReader.NodeType == XmlNodeType.Element) 
                            && (xmlReader.LocalName == "I-SIGNAL-TRIGGERING-REF-CONDITIONAL"))) {
                    // The loop matches entries only by item element name; any other child ends it
                    // and meets the end-tag check.
                    ISignalTriggeringRefConditional newElement = new ISignalTriggeringRefConditional(this);
                    this.ISignalTriggerings.Add(newElement);
                    newElement.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "I-SIGNAL-TRIGGERINGS"))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'I-SIGNAL-TRIGGERINGS\'.");
                }
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "VARIATION-POINT"))) {
            // The setter parents the new object before it reads itself.
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        // Arriving here on anything other than an end tag means an unknown or misordered child.
        if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}

/// <summary>
///  Aggregation of PduTriggerings.
/// </summary>
public class PduTriggeringCollection : AutosarObjectCollection<PduTriggering>, IPduTriggeringCollection
{
    public PduTriggeringCollection()
    {
    }

    public PduTriggeringCollection(IAutosarObjectBase parent): 
            base(parent)
    {
    }

        /// <summary>
        ///  Accesses members by short name.
        /// </summary>
  public new PduTriggering this[string shortName]
        {
            get
            {
                // Returns the first member whose ShortName equals the key under ordinal
                // comparison, or null when none matches.
                IEnumerator enumerator = (IEnumerator)(GetEnumerator());
                while (enumerator.MoveNext()) {
                    PduTriggering item = ((PduTriggering)(enumerator.Current));
                    if ((item.ShortName == shortName)) {
                        return item;
                    }
                }
                return null;
            }
  // Only the first member with the key is touched: non-null replaces it and null removes it.
  set
            {
                for (int i = 0; (i < this.Count); i = (i + 1)) {
                    if ((this[i].ShortName == shortName)) {
                        if ((value != null)) {
                            // This is the inherited integer indexer; the new value keeps its own
                            // ShortName even if it differs from the key.
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        else {
                            this.RemoveAt(i);
                            return;
                        }
                    }
                }
                // No member had the key: a non-null value is appended and parented, and null
                // changes nothing.
                if ((value != null)) {
                    base.Add(((IAutosarObjectBase)(value)));
                    value.ParentElement = this;
                }
            }
        }

    public new void Add(PduTriggering item)
    {
        base.Add(((IAutosarObjectBase)(item)));
        item.ParentElement = this;
    }

    /// <summary>
    ///  Object factory method for element PduTriggering.
    /// </summary>
    public PduTriggering AddNew(string shortName)
    {
        // Built with the parameterless constructor, then parented and named after insertion;
        // duplicate names are not checked.
        PduTriggering newElement = new PduTriggering();
        base.Add(((IAutosarObjectBase)(newElement)));
        newElement.ParentElement = this;
        newElement.ShortName = shortName;
        return newElement;
    }

    public new void Insert(int index, PduTriggering item)
    {
        // Index checks are left to the base Insert; the item is parented once it is in place.
        base.Insert(index, ((IAutosarObjectBase)(item)));
        item.ParentElement = this;
    }
}
}
