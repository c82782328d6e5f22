/*
 * Describes how one PDU sits inside a frame (byte order, start bit, update-indication bit, PDU
 * reference, optional variation point), round-trips it through XML, and keeps such mappings in a
 * collection keyed by short name. ReadFromXml reads the attributes, then matches child elements in
 * one fixed sequence. It returns positioned on the element's own end tag, as the nested readers
 * do, so every caller steps past with Read(). WriteAsXml emits only the fields holding values, in
 * that same sequence. In the collection, the Add, Insert, AddNew and name-indexer paths make the
 * collection the member's ParentElement.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections;
using System.Xml;
    
/// <summary>
///  Describes the mapping of a PDU into a frame.
/// </summary>
public class PduToFrameMapping: AutosarIdentifiableObject, IPduToFrameMapping
{
    /// <summary>
    /// Holds the enum default until a value is assigned; _hasPackingByteOrder, not this field, says
    /// whether the property is set.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V403.ByteOrderEnum _packingByteOrder;
    private bool _hasPackingByteOrder;

    /// <summary>
    ///  Byte order used for packing the PDU.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ByteOrderEnum PackingByteOrder
    {
         // Throws AutosarPropertyValueNotSetException while no value has been assigned, so callers
         // test HasPackingByteOrder first, as WriteAsXml does; assigning any value, the enum
         // default included, marks it set.
         get 
         {
             if (!this.HasPackingByteOrder) {
             throw new AutosarPropertyValueNotSetException("Getter for optional property \'PduToFrameMapping.PackingByteOrder\' failed. A value must be assigned first.");
             }
             return this._packingByteOrder;
         }

         set
         {
             this._packingByteOrder = value;
             HasPackingByteOrder = true;
         }
    }

    /// <summary>
    /// Setting this to false makes the property read as unset and drops it from the XML without
    /// clearing the stored value; setting true exposes whatever value is stored.
    /// </summary>
    public bool HasPackingByteOrder
    {
         get 
         {
             return this._hasPackingByteOrder;
         }

         set
         {
             this._hasPackingByteOrder = value;
         }
    }

    private torneTec.DomainClasses.Autosar.V403.PduObjectRef _pduRef;

    /// <summary>
    ///  It is necessary to specify which PDU is mapped into a Frame.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.PduObjectRef PduRef
    {
         // Created on first access with this mapping as parent, so it is never null; whether a PDU
         // is actually referenced shows in its TargetPath.
         get 
         {
             if ((this._pduRef == null)) {
                 this._pduRef = new PduObjectRef(this);
             }
             return this._pduRef;
         }
    }

    /// <summary>
    /// Kept as the text read from XML; null means absent and suppresses the START-POSITION element.
    /// </summary>
    private string _startPosition;

    /// <summary>
    ///  Start position of the PDU within the frame.
    ///  Unit is bit.
    /// </summary>
    public string StartPosition
    {
        get
        {
            return this._startPosition;
        }

        // Text rejected by DomainClassHelpers.CheckIntegerFacets throws before assignment, so the
        // previous value stays; the message locates the property through ElementPath.
        set
        {
            if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                + (this.ElementPath + ".StartPosition is invalid or out of range.")));
            }
            this._startPosition = value;
        }
    }

    private string _updateIndicationBitPosition;

    /// <summary>
    ///  This is the offset of the update bit from the start of the PDU (LSB).
    ///  Unit is bit.
    /// </summary>
    public string UpdateIndicationBitPosition
    {
        get
        {
            return this._updateIndicationBitPosition;
        }

        set
        {
            if ((DomainClassHelpers.CheckIntegerFacets(value) == false)) {
                throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                + (this.ElementPath + ".UpdateIndicationBitPosition is invalid or out of range.")));
            }
            this._updateIndicationBitPosition = value;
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

        // Parents the new object to this mapping; assigning null clears the field without touching
        // the old object's ParentElement.
        set
        {
            this._variationPoint = value;
            if ((value != null)) {
                value.ParentElement = this;
            }
        }
    }

    public PduToFrameMapping()
    {
    }

    public PduToFrameMapping(IAutosarObjectBase parent): 
            base(parent)
    {
    }

    public PduToFrameMapping(string shortName): 
            base(shortName)
    {
    }

    /// <summary>
    ///  Object factory method for VariationPoint.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
    {
        // Replaces any existing variation point; the property setter parents the new one.
        this.VariationPoint = new VariationPoint();
        return this.VariationPoint;
    }

    /// <summary>
    ///  Accept method for the visitor pattern.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
        // Visits this node first, then raises CurrentLevel so each child is entered only while
        // CurrentLevel < MaxLevel; with CurrentLevel 0 and MaxLevel 1 the level becomes 1 and no
        // child is visited.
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
        // The lazy getter makes this test always pass, so the reference is visited even when it
        // points nowhere.
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.PduRef != null))) {
            this.PduRef.AcceptVisitor(visitor);
        }
        if (((visitor.CurrentLevel < visitor.MaxLevel) 
                    && (this.VariationPoint != null))) {
            this.VariationPoint.AcceptVisitor(visitor);
        }
        // Restores the level so siblings visited after this node compare against the same depth.
        visitor.CurrentLevel = (visitor.CurrentLevel - 1);
    }

    /// <summary>
    ///  Writes the object as XML.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
        base.WriteAsXml(xmlWriter);
        if (HasPackingByteOrder == true) {
            xmlWriter.WriteStartElement("PACKING-BYTE-ORDER", XmlFormatHelpers.NamespaceUrl);
            // Underscores in the enum name become hyphens, so a member spelled A_B is written as
            // A-B; ReadFromXml reverses this.
            xmlWriter.WriteString(this.PackingByteOrder.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
        }
        // The null test always passes because of the lazy getter; a null or empty TargetPath is
        // what keeps an unset reference out of the output.
        if (((this.PduRef != null) 
                    && !string.IsNullOrEmpty(this.PduRef.TargetPath))) {
            xmlWriter.WriteStartElement("PDU-REF", XmlFormatHelpers.NamespaceUrl);
            this.PduRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
        // Tests the field, not the property; an empty string is still written, as an empty
        // element.
        if ((this._startPosition != null)) {
            xmlWriter.WriteStartElement("START-POSITION", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.StartPosition);
            xmlWriter.WriteEndElement();
        }
        if ((this._updateIndicationBitPosition != null)) {
            xmlWriter.WriteStartElement("UPDATE-INDICATION-BIT-POSITION", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.UpdateIndicationBitPosition);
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
        // Returns to the element so IsEmptyElement reports on it and not on the last attribute; a
        // self-closing element leaves every property unchanged.
        xmlReader.MoveToElement();
        if (xmlReader.IsEmptyElement) {
            return;
        }
        // Each block below runs only if the current node is its expected element and leaves the
        // reader on the next sibling; an element out of sequence is never consumed and falls
        // through to the final EndElement check.
        xmlReader.Read();
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "SHORT-NAME"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                if (((xmlReader.NodeType != XmlNodeType.Text) 
                            && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // ReadContentAsString consumes the text and stops on the end tag, which the
                // following Read steps past; an end tag right after the start tag is accepted too.
                this.ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "LONG-NAME"))) {
            // The nested reader returns on its own end tag, so this Read is needed to reach the
            // next sibling.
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
                // After the loop the reader must be on the ANNOTATIONS end tag; any other child
                // element in the container is reported through HandleXmlFormatError.
                if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "ANNOTATIONS"))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                }
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "PACKING-BYTE-ORDER"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                if (((xmlReader.NodeType != XmlNodeType.Text) 
                            && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Hyphens become underscores again before Enum.Parse, so A-B maps to member A_B;
                // Enum.Parse throws ArgumentException for text matching no member, and the setter
                // also sets HasPackingByteOrder.
                this.PackingByteOrder = ((ByteOrderEnum)(Enum.Parse(typeof(ByteOrderEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "PDU-REF"))) {
            // Reads into the lazily created reference, so it keeps this mapping as parent.
            this.PduRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "START-POSITION"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                if (((xmlReader.NodeType != XmlNodeType.Text) 
                            && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // The property setter runs the integer check, so invalid text in the file throws
                // AutosarArgumentOutOfRangeException during reading.
                this.StartPosition = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (((xmlReader.NodeType == XmlNodeType.Element) 
                    && (xmlReader.LocalName == "UPDATE-INDICATION-BIT-POSITION"))) {
            if (!xmlReader.IsEmptyElement) {
                xmlReader.Read();
                if (((xmlReader.NodeType != XmlNodeType.Text) 
                            && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.UpdateIndicationBitPosition = xmlReader.ReadContentAsString();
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
        if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}

/// <summary>
///  Aggregation of PduToFrameMappings.
/// </summary>
public class PduToFrameMappingCollection : AutosarObjectCollection<PduToFrameMapping>, IPduToFrameMappingCollection
{
    public PduToFrameMappingCollection()
    {
    }

    public PduToFrameMappingCollection(IAutosarObjectBase parent): 
            base(parent)
    {
    }

        /// <summary>
        ///  Accesses members by short name.
        /// </summary>
  public new PduToFrameMapping this[string shortName]
        {
            get
            {
                // Linear scan returning the first member whose ShortName equals the key under
                // ordinal comparison, or null; a later member with the same name is never
                // returned.
                IEnumerator enumerator = (IEnumerator)(GetEnumerator());
                while (enumerator.MoveNext()) {
                    PduToFrameMapping item = ((PduToFrameMapping)(enumerator.Current));
                    if ((item.ShortName == shortName)) {
                        return item;
                    }
                }
                return null;
            }
  // Only the first member with the key is affected: non-null replaces it, null removes it; with no
  // match a non-null value is appended and null does nothing.
  set
            {
                for (int index = 0; (index < this.Count); index = (index + 1)) {
                    if ((this[index].ShortName == shortName)) {
                        if ((value != null)) {
                            this[index] = value;
                            // The replacement keeps its own ShortName even if it differs from the
                            // key, and it now belongs to this collection.
                            value.ParentElement = this;
                            return;
                        }
                        else {
                            this.RemoveAt(index);
                            return;
                        }
                    }
                }
                if ((value != null)) {
                    base.Add(((IAutosarObjectBase)(value)));
                    value.ParentElement = this;
                }
            }
        }

    public new void Add(PduToFrameMapping item)
    {
        base.Add(((IAutosarObjectBase)(item)));
        item.ParentElement = this;
    }

    /// <summary>
    ///  Object factory method for element PduToFrameMapping.
    /// </summary>
    public PduToFrameMapping AddNew(string shortName)
    {
        // The name is set after the element is already inserted and parented; an existing member
        // with the same name is not checked for.
        PduToFrameMapping newElement = new PduToFrameMapping();
        base.Add(((IAutosarObjectBase)(newElement)));
        newElement.ParentElement = this;
        newElement.ShortName = shortName;
        return newElement;
    }

    public new void Insert(int index, PduToFrameMapping item)
    {
        base.Insert(index, ((IAutosarObjectBase)(item)));
        item.ParentElement = this;
    }
}
}
