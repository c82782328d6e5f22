using torneTec.DomainClasses.Autosar.Foundation;using ITimeRangeType=torneTec.DomainClasses.Autosar.V403.ITimeRangeType;using TimeRangeType=torneTec.DomainClasses.Autosar.V403.TimeRangeType;using AbsoluteTolerance=torneTec.DomainClasses.Autosar.V403.AbsoluteTolerance;using RelativeTolerance=torneTec.DomainClasses.Autosar.V403.RelativeTolerance;using ITimeRangeType_Tolerance=torneTec.DomainClasses.Autosar.V403.ITimeRangeType_Tolerance;using System.Xml;namespace torneTec.DomainClasses.Autosar.V403{
	/// <summary>
	/// Diese Klasse repraesentiert ein TIME-RANGE-TYPE. 
	/// </summary>
	public class TimeRangeType : AutosarObject, ITimeRangeType {
		#region Members
		/// <summary>
		/// Holds at most one tolerance; the absolute and relative properties are typed views of
		/// this single field, so setting one replaces the other.
		/// </summary>
		private ITimeRangeType_Tolerance _tolerance = default(ITimeRangeType_Tolerance);
		private double _value = default(double);
		private bool _hasValue = default(bool);
		#endregion
		#region Constructors
		public TimeRangeType() : base() {}
		public TimeRangeType(IAutosarObjectBase parent) : base(parent) {}
		#endregion
		#region Properties
		public ITimeRangeType_Tolerance Tolerance {
			get { return _tolerance; }
			set {
				_tolerance = value;
				// Assigning null clears the tolerance without touching a parent link; a non-null
				// value is reparented to this object.
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		public torneTec.DomainClasses.Autosar.V403.AbsoluteTolerance AbsoluteTolerance {
			// Returns null when the stored tolerance is relative or unset, so callers can test
			// which kind is present.
			get { return Tolerance as torneTec.DomainClasses.Autosar.V403.AbsoluteTolerance; }
			set { Tolerance = value; }
		}
		public torneTec.DomainClasses.Autosar.V403.RelativeTolerance RelativeTolerance {
			get { return Tolerance as torneTec.DomainClasses.Autosar.V403.RelativeTolerance; }
			set { Tolerance = value; }
		}
		public double Value {
			get {
				// Reading an unset value throws instead of returning 0, so a missing VALUE element
				// is distinguishable from a written zero.
				if (!HasValue) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeRangeType.Value' failed. A value must be assigned first.");
				}
				return _value;
			}
			set {
				_value = value;
				// Any assignment, including 0, marks the value as present and makes it serialized.
				HasValue = true;
			}
		}
		public bool HasValue {
			get { return _hasValue; }
			set { _hasValue = value; }
		}
		#endregion
		/// <summary>
		/// Replaces any existing tolerance, absolute or relative, with a fresh absolute one.
		/// </summary>
		public AbsoluteTolerance AddNewAbsoluteTolerance() {
			this.AbsoluteTolerance = new AbsoluteTolerance();
			return this.AbsoluteTolerance;
		}
		public RelativeTolerance AddNewRelativeTolerance() {
			this.RelativeTolerance = new RelativeTolerance();
			return this.RelativeTolerance;
		}
		#region IVisitable Members
		/// <summary>
		/// Implements the AcceptVisitor method of the IVisitable interface to call the Visit method of a Visitor object (C#)/for Visitor objects (C++).
		/// Do not call this method directly (C#)/from a smart pointer of this class (C++).
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor) {
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// Children are visited only while the depth after incrementing stays below MaxLevel;
			// the decrement below must always pair with this increment.
			if (visitor.CurrentLevel < visitor.MaxLevel && Tolerance != null) {
				Tolerance.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		#endregion
		#region IXmlFormat Members
		/// <summary>
		/// Implements the IXmlFormat.WriteAsXml method to serialize the object to XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter that is used for serialization.</param>
		public override void WriteAsXml(XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);
			if (Tolerance != null) {
				xmlWriter.WriteStartElement("TOLERANCE", XmlFormatHelpers.NamespaceUrl);
				// Only one of the two branches can match because a single tolerance object is
				// stored; the wrapper TOLERANCE element is written either way.
				if (Tolerance as torneTec.DomainClasses.Autosar.V403.AbsoluteTolerance != null) {
					xmlWriter.WriteStartElement("ABSOLUTE-TOLERANCE", XmlFormatHelpers.NamespaceUrl);
					Tolerance.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (Tolerance as torneTec.DomainClasses.Autosar.V403.RelativeTolerance != null) {
					xmlWriter.WriteStartElement("RELATIVE-TOLERANCE", XmlFormatHelpers.NamespaceUrl);
					Tolerance.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// VALUE is written only after TOLERANCE, matching the order the reader expects.
			if (HasValue) {
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Value));
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Implements the IXmlFormat.ReadFromXml method to deserialize the object from XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader that is used for deserialization.</param>
		public override void ReadFromXml(XmlReader xmlReader) {
			// Implementation based on the state of XmlReader:
			// XmlReader instance is positioned at StartElement node
			// once this method has been called.

			// Read Attributes of startElement
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				}
			}

			xmlReader.MoveToElement();
			// A self-closing element has no children and no end node, so reading stops here and
			// the reader stays on the start element.
			if (xmlReader.IsEmptyElement) return;

			// Read next node
			xmlReader.Read();

				// Optional sequence node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TOLERANCE")) {

					// Move to next node
					xmlReader.Read();

						// Xml choice
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ABSOLUTE-TOLERANCE")) {
							// If both choices appear, the relative one read second overwrites this
							// one, since only one tolerance is kept.
							Tolerance = new torneTec.DomainClasses.Autosar.V403.AbsoluteTolerance();
							
							// Read Object
							Tolerance.ReadFromXml(xmlReader);
							// Move to next node
							xmlReader.Read();

						}
						// Xml choice
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RELATIVE-TOLERANCE")) {
							Tolerance = new torneTec.DomainClasses.Autosar.V403.RelativeTolerance();
							
							// Read Object
							Tolerance.ReadFromXml(xmlReader);
							// Move to next node
							xmlReader.Read();

						}
					// Test on EndElement node
					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TOLERANCE")) {
						// An empty or unknown child inside TOLERANCE leaves the reader off the end
						// node and is reported here.
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TOLERANCE'.");
					}
					// Move to next node
					xmlReader.Read();
				}
				// Optional element node
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VALUE")) {
					// An empty VALUE element leaves HasValue false rather than setting 0.
					if (!xmlReader.IsEmptyElement) {
						// Move to next node
						xmlReader.Read();

						// Test on Text node
						if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						
						Value = xmlReader.ReadContentAsDouble();
					}
					// Move to next node
					xmlReader.Read();
				}

			// The method must end on this element's end node so the caller's next Read moves past
			// it.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
