/*
 * Models a transmission mode condition that holds an optional data filter and a reference to a
 * signal-to-PDU mapping, and converts it to and from XML in the shared namespace. Property setters
 * and the AddNew helper link each child back to its owner through ParentElement, while the
 * reference is created lazily on first read. WriteAsXml and ReadFromXml handle the children in one
 * fixed order, DATA-FILTER then I-SIGNAL-IN-I-PDU-REF. The companion collection sets each
 * condition's parent to the collection when it is added or inserted.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403 {
  public class TransmissionModeCondition : AutosarObject, ITransmissionModeCondition {
    private DataFilter _dataFilter;
    private ISignalToIPduMappingObjectRef _iSignalInIPduRef;

    public TransmissionModeCondition() : base() {
    }

    public TransmissionModeCondition(IAutosarObjectBase parent)
      : base(parent) {
    }

    public DataFilter DataFilter {
      get { return _dataFilter; }
      set {
        _dataFilter = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Created on first access with this object as parent, so the getter never returns null and
    /// callers can read or fill it without a null check.
    /// </summary>
    public ISignalToIPduMappingObjectRef ISignalInIPduRef {
      get {
       if(_iSignalInIPduRef == null) {
          _iSignalInIPduRef = new ISignalToIPduMappingObjectRef(this);
       }
       return _iSignalInIPduRef;
      }
    }
		
    
    /// <summary>
    /// Replaces any existing filter with a fresh one, whose parent is set by the DataFilter setter.
    /// </summary>
    public DataFilter AddNewDataFilter() {
      this.DataFilter = new DataFilter();
      return this.DataFilter;
    }

    /// <summary>
    /// Visits this node first, then descends one level, and visits children only while CurrentLevel
    /// stays below MaxLevel. With MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1, 1
    /// &lt; 1 fails, and only this node is visited. The final decrement restores the level for the
    /// caller's next sibling.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.DataFilter != null) {
        this.DataFilter.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && ISignalInIPduRef != null) {
       ISignalInIPduRef.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    
    public override void WriteAsXml(XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);
      if (this.DataFilter != null) {
        xmlWriter.WriteStartElement("DATA-FILTER", XmlFormatHelpers.NamespaceUrl);
        this.DataFilter.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An unset reference is omitted: the element is written only when TargetPath is non-empty,
      // so a reference created merely by reading the property leaves nothing in the output.
      if (ISignalInIPduRef != null && !string.IsNullOrEmpty(ISignalInIPduRef.TargetPath)) {
        xmlWriter.WriteStartElement("I-SIGNAL-IN-I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
        ISignalInIPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the S and T attributes, then the children in the order WriteAsXml emits them. An
    /// element out of that order is not consumed and falls through to the end-element check. The
    /// method finishes on this element's end tag, or on the element itself when it is empty, so the
    /// caller's next Read moves past it.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader) {
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
          continue;
        }
      }

      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement) { return; }
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-FILTER") {
        this.DataFilter = new DataFilter();
        this.DataFilter.ReadFromXml(xmlReader);
        // The child stops on its own closing node, and this Read steps to the next sibling or to
        // this element's end tag.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-IN-I-PDU-REF") {
       ISignalInIPduRef.ReadFromXml(xmlReader);
       xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }

  public class TransmissionModeConditionCollection : AutosarObjectCollection<TransmissionModeCondition>, ITransmissionModeConditionCollection {
    public TransmissionModeConditionCollection()
      : base() {
    }

    public TransmissionModeConditionCollection(IAutosarObjectBase parent)
      : base(parent) {
    }

    /// <summary>
    /// Hides the base Add with new, so the parent is set to the collection only when the call goes
    /// through this type; a call through a base-typed reference skips the assignment.
    /// </summary>
    public new void Add(TransmissionModeCondition item) {
      base.Add(item);
      item.ParentElement = this;
    }

    public TransmissionModeCondition AddNew() {
      TransmissionModeCondition newItem = new TransmissionModeCondition();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    public new void Insert(int index, TransmissionModeCondition item) {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
