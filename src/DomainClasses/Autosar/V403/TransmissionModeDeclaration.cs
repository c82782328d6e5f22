/*
 * Models a transmission mode declaration with two lists of mode-driven conditions (false and
 * true), a list of transmission mode conditions, and optional false and true timings, and reads
 * and writes them as XML in a fixed element order. The three lists are created lazily on first
 * access with this object as parent, so every list getter returns a usable collection; reading
 * Count in AcceptVisitor or WriteAsXml therefore creates empty lists as a side effect. Timings get
 * their parent through their setters. Writing and reading both use the order false conditions,
 * true conditions, transmission mode conditions, false timing, true timing, and the reader relies
 * on that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403 {
  public class TransmissionModeDeclaration : AutosarObject, ITransmissionModeDeclaration {
    private IModeDrivenTransmissionModeConditionCollection _modeDrivenFalseConditions;
		private IModeDrivenTransmissionModeConditionCollection _modeDrivenTrueConditions;
		private ITransmissionModeConditionCollection _transmissionModeConditions;
    private TransmissionModeTiming _transmissionModeFalseTiming;
    private TransmissionModeTiming _transmissionModeTrueTiming;

    public TransmissionModeDeclaration() : base() {
    }

    public TransmissionModeDeclaration(IAutosarObjectBase parent)
      : base(parent) {
    }

    /// <summary>
    /// Same lazy pattern as the next two lists: the first read creates an empty collection owned by
    /// this declaration, and later reads return that same instance.
    /// </summary>
    public IModeDrivenTransmissionModeConditionCollection ModeDrivenFalseConditions {
      get {
        if(_modeDrivenFalseConditions == null) {
          _modeDrivenFalseConditions = new ModeDrivenTransmissionModeConditionCollection(this);
        }
        return _modeDrivenFalseConditions;
      }
    }

	  public IModeDrivenTransmissionModeConditionCollection ModeDrivenTrueConditions {
		  get {
			  if( _modeDrivenTrueConditions == null ) {
				  _modeDrivenTrueConditions = new ModeDrivenTransmissionModeConditionCollection( this );
			  }
			  return _modeDrivenTrueConditions;
		  }
	  }

	  public ITransmissionModeConditionCollection TransmissionModeConditions {
      get {
        if(_transmissionModeConditions == null) {
          _transmissionModeConditions = new TransmissionModeConditionCollection(this);
        }
        return _transmissionModeConditions;
      }
    }

    /// <summary>
    /// A non-null value is linked back to this declaration; null removes the timing, which
    /// WriteAsXml then omits.
    /// </summary>
    public TransmissionModeTiming TransmissionModeFalseTiming {
      get { return _transmissionModeFalseTiming; }
      set {
        _transmissionModeFalseTiming = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    public TransmissionModeTiming TransmissionModeTrueTiming {
      get { return _transmissionModeTrueTiming; }
      set {
        _transmissionModeTrueTiming = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Replaces any existing false timing with a new empty one and returns it for filling.
    /// </summary>
    public TransmissionModeTiming AddNewTransmissionModeFalseTiming() {
      TransmissionModeFalseTiming = new TransmissionModeTiming();
      return TransmissionModeFalseTiming;
    }
    
		public TransmissionModeTiming AddNewTransmissionModeTrueTiming() {
      TransmissionModeTrueTiming = new TransmissionModeTiming();
      return TransmissionModeTrueTiming;
    }

    /// <summary>
    /// Lists are visited only when non-empty and timings only when set, each gated by CurrentLevel
    /// &lt; MaxLevel after the increment. For example, entering with CurrentLevel 2 and MaxLevel 4
    /// raises the level to 3, so a set TransmissionModeFalseTiming is visited; it visits itself,
    /// raises the level to 4, and skips its own children because 4 &lt; 4 fails.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && ModeDrivenFalseConditions.Count > 0) {
        ModeDrivenFalseConditions.AcceptVisitor(visitor);
      } if (visitor.CurrentLevel < visitor.MaxLevel && ModeDrivenTrueConditions.Count > 0) {
        ModeDrivenTrueConditions.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && TransmissionModeConditions.Count > 0) {
        TransmissionModeConditions.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && TransmissionModeFalseTiming != null) {
        TransmissionModeFalseTiming.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && TransmissionModeTrueTiming != null) {
        TransmissionModeTrueTiming.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Each non-empty list is written as a wrapper element around one item element per entry. Empty
    /// lists and null timings produce no output at all, so an empty wrapper is never emitted.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);
      if (ModeDrivenFalseConditions.Count > 0) {
        xmlWriter.WriteStartElement("MODE-DRIVEN-FALSE-CONDITIONS", XmlFormatHelpers.NamespaceUrl);
        // Items are cast to the concrete class, so an entry of another type that implements the
        // interface would throw InvalidCastException here.
        IEnumerator enumerator = ModeDrivenFalseConditions.GetEnumerator();
        while (enumerator.MoveNext()) {
          ModeDrivenTransmissionModeCondition item = (ModeDrivenTransmissionModeCondition)enumerator.Current;
          xmlWriter.WriteStartElement("MODE-DRIVEN-TRANSMISSION-MODE-CONDITION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      } if (ModeDrivenTrueConditions.Count > 0) {
        xmlWriter.WriteStartElement("MODE-DRIVEN-TRUE-CONDITIONS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator = ModeDrivenTrueConditions.GetEnumerator();
        while (enumerator.MoveNext()) {
          ModeDrivenTransmissionModeCondition item = (ModeDrivenTransmissionModeCondition)enumerator.Current;
          xmlWriter.WriteStartElement("MODE-DRIVEN-TRANSMISSION-MODE-CONDITION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      } if (TransmissionModeConditions.Count > 0) {
        xmlWriter.WriteStartElement("TRANSMISSION-MODE-CONDITIONS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator = TransmissionModeConditions.GetEnumerator();
        while (enumerator.MoveNext()) {
          TransmissionModeCondition item = (TransmissionModeCondition)enumerator.Current;
          xmlWriter.WriteStartElement("TRANSMISSION-MODE-CONDITION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (TransmissionModeFalseTiming != null) {
        xmlWriter.WriteStartElement("TRANSMISSION-MODE-FALSE-TIMING", XmlFormatHelpers.NamespaceUrl);
        TransmissionModeFalseTiming.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TransmissionModeTrueTiming != null) {
        xmlWriter.WriteStartElement("TRANSMISSION-MODE-TRUE-TIMING", XmlFormatHelpers.NamespaceUrl);
        TransmissionModeTrueTiming.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the S and T attributes and returns at once for an empty element; otherwise it walks
    /// the children in the order WriteAsXml writes them. Each optional child is consumed only if it
    /// is the current element, and anything unexpected is left for the final end-element check.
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

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DRIVEN-FALSE-CONDITIONS") {
        // A self-closing wrapper has no items and no end tag, so the inner read is skipped and
        // only the Read after this block moves past it.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION") {
            // The item is created with this declaration as parent and added before its content is
            // read, so the list keeps document order; the loop ends at the first node that is not
            // an item element.
            ModeDrivenTransmissionModeCondition newItem = new ModeDrivenTransmissionModeCondition(this);
            this.ModeDrivenFalseConditions.Add(newItem);
            newItem.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // After the loop the reader must sit on this wrapper's own end tag; a stray child
          // element or a different end tag is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-DRIVEN-FALSE-CONDITIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MODE-DRIVEN-FALSE-CONDITIONS\'.");
          }
        }
        // Moves past the wrapper's end tag, or past the self-closing wrapper, onto the next
        // sibling.
        xmlReader.Read();
      } if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DRIVEN-TRUE-CONDITIONS") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION") {
            ModeDrivenTransmissionModeCondition newItem = new ModeDrivenTransmissionModeCondition(this);
            this.ModeDrivenTrueConditions.Add(newItem);
            newItem.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-DRIVEN-TRUE-CONDITIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MODE-DRIVEN-TRUE-CONDITIONS\'.");
          }
        }
        xmlReader.Read();
      } if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-MODE-CONDITIONS") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-MODE-CONDITION") {
            TransmissionModeCondition newItem = new TransmissionModeCondition(this);
            this.TransmissionModeConditions.Add(newItem);
            newItem.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRANSMISSION-MODE-CONDITIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TRANSMISSION-MODE-CONDITIONS\'.");
          }
        }
        xmlReader.Read();
      }
      // Assigning through the property sets the new timing's parent before its content is read.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-MODE-FALSE-TIMING") {
        this.TransmissionModeFalseTiming = new TransmissionModeTiming();
        this.TransmissionModeFalseTiming.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-MODE-TRUE-TIMING") {
        this.TransmissionModeTrueTiming = new TransmissionModeTiming();
        this.TransmissionModeTrueTiming.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // When the input follows the expected order, the reader is on this declaration's end tag
      // here, and the caller's Read then moves past it.
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
