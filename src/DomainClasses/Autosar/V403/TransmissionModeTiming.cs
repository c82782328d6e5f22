/*
 * Models a transmission mode timing that may carry a cyclic timing, an event-controlled timing,
 * both or neither, and converts it to and from XML. Setters and AddNew helpers attach each child
 * to this object through ParentElement. WriteAsXml emits CYCLIC-TIMING before
 * EVENT-CONTROLLED-TIMING, and ReadFromXml expects them in that same order, skipping either one
 * when it is absent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403 {
  public class TransmissionModeTiming : AutosarObject, ITransmissionModeTiming {
    private CyclicTiming _cyclicTiming;
    private EventControlledTiming _eventControlledTiming;

    public TransmissionModeTiming() : base() {
    }

    public TransmissionModeTiming(IAutosarObjectBase parent)
      : base(parent) {
    }

    public CyclicTiming CyclicTiming {
      get { return _cyclicTiming; }
      set {
        _cyclicTiming = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    public EventControlledTiming EventControlledTiming {
      get { return _eventControlledTiming; }
      set {
        _eventControlledTiming = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }


    /// <summary>
    /// Replaces any current cyclic timing with a new empty one and returns it for filling.
    /// </summary>
    public CyclicTiming AddNewCyclicTiming() {
      this.CyclicTiming = new CyclicTiming();
      return this.CyclicTiming;
    }
    
		public EventControlledTiming AddNewEventControlledTiming() {
      this.EventControlledTiming = new EventControlledTiming();
      return this.EventControlledTiming;
    }

    /// <summary>
    /// Visits this node, then each set child while the raised level stays below MaxLevel, and
    /// restores the level on exit so that siblings see the original depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.CyclicTiming != null) {
        this.CyclicTiming.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.EventControlledTiming != null) {
        this.EventControlledTiming.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    
    public override void WriteAsXml(XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);
      if (this.CyclicTiming != null) {
        xmlWriter.WriteStartElement("CYCLIC-TIMING", XmlFormatHelpers.NamespaceUrl);
        this.CyclicTiming.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.EventControlledTiming != null) {
        xmlWriter.WriteStartElement("EVENT-CONTROLLED-TIMING", XmlFormatHelpers.NamespaceUrl);
        this.EventControlledTiming.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the S and T attributes, returns early for an empty element, then reads the optional
    /// children. If EVENT-CONTROLLED-TIMING comes first, the cyclic branch is skipped and the event
    /// branch reads it, but a later CYCLIC-TIMING would then fail the end-element check.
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

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLIC-TIMING") {
        this.CyclicTiming = new CyclicTiming();
        this.CyclicTiming.ReadFromXml(xmlReader);
        // The child ends on its own closing node, so this Read moves to the next sibling or to
        // this element's end tag.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-CONTROLLED-TIMING") {
        this.EventControlledTiming = new EventControlledTiming();
        this.EventControlledTiming.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
