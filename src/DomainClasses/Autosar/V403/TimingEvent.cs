/*
 * Holds an identifiable element with a list of disabled-mode instance references, a
 * runnable-entity reference, an optional variation point and an optional period, and serializes it
 * to and from XML. The collection and the reference are created lazily with this object as parent,
 * so readers, writers and visitors never see null for them. Period uses a separate HasPeriod flag
 * because a double cannot be null, and that flag decides whether PERIOD is written. ReadFromXml
 * consumes children in one fixed order, the identifiable ones followed by DISABLED-MODE-IREFS,
 * START-ON-EVENT-REF, VARIATION-POINT and PERIOD, which is also the order WriteAsXml writes these
 * four.
 */
using System.Xml;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class TimingEvent : AutosarIdentifiableObject, ITimingEvent, ISwcInternalBehavior_Event
	{
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;							// cardinality 0..*, isOfIdentifiableRole, isOrdered 		& isAggregatedElement
		private RunnableEntityObjectRef _startOnEventRef;											// isOfIdentifiableRole												& isReference
		private VariationPoint _variationPoint;														// 0..1																& isAggregatedElement
		/// <summary>
		/// _period is meaningful only while _hasPeriod is true; the Period setter sets both
		/// together.
		/// </summary>
		private double _period;																		// 0..1																& isPrimitiveAttribute
		private bool _hasPeriod;																	// 0..1																& isPrimitiveAttribute

		// empty constructor, needed for de-serialization
		public TimingEvent()
		{}

		// parent constructor
		public TimingEvent(IAutosarObjectBase parent) : base(parent)
		{}

		// short name constructor
		public TimingEvent(string shortName) : base(shortName)
		{}

		/// <summary>
		/// Created on first access with this event as parent, so even a Count check allocates an
		/// empty collection; the getter never returns null.
		/// </summary>
		public new IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
		{
			get
			{
				if (_disabledModeIrefs == null)
				{
					_disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
				}

				return _disabledModeIrefs;
			}
		}

		/// <summary>
		/// Also created on first access and never null; an unset reference is one with an empty
		/// TargetPath, which is how WriteAsXml decides to omit it.
		/// </summary>
		new public RunnableEntityObjectRef StartOnEventRef
		{
			get
			{
				if (_startOnEventRef == null)
				{
					_startOnEventRef = new RunnableEntityObjectRef(this);
				}

				return _startOnEventRef;
			}
		}

		public VariationPoint VariationPoint
		{
			// Assigning also makes this event the parent of the new variation point; assigning
			// null only clears the field.
			set
			{
				_variationPoint = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
			get { return _variationPoint; }
		}
		
		public double Period
		{
			// Setting marks the value present; only setting HasPeriod to false unsets it, and that
			// leaves the old number in _period.
			set
			{
				_period = value;
				HasPeriod = true;
			}
			get
			{
				// Reading before any assignment throws instead of returning 0, so callers should
				// test HasPeriod first.
				if (!HasPeriod)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimingEvent.Period' failed. A value must be assigned first.");
				}

				return _period;
			}
		}

		public bool HasPeriod
		{
			set { _hasPeriod = value; }
			get { return _hasPeriod; }
		}
		
		/// <summary>
		/// Replaces any existing variation point with a fresh one parented to this event and
		/// returns it.
		/// </summary>
		public new VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Visits this event, then its children one level deeper, and restores the level afterwards
		/// so siblings see the same depth. Children are visited only while CurrentLevel is below
		/// MaxLevel: starting at level 0 with MaxLevel 1, this event is visited, the level becomes
		/// 1, 1 &lt; 1 fails, and no children are visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (DisabledModeIrefs.Count > 0))
			{
				DisabledModeIrefs.AcceptVisitor(visitor);
			}
			// This test always passes because the getter creates the reference, so the reference
			// is visited even when its path is empty.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (StartOnEventRef != null))
			{
				StartOnEventRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// The four timing-event elements follow the base output in the order ReadFromXml consumes
		/// them; reordering them would stop them being read back.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// Write XML element 'DISABLED-MODE-IREFS'. This element is optional and must not be null.
			if (DisabledModeIrefs.Count > 0)
			{
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);

				IEnumerator enumerator = DisabledModeIrefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Each item must be an RModeInAtomicSwcInstanceRef for this cast to succeed.
					RModeInAtomicSwcInstanceRef referrable = (RModeInAtomicSwcInstanceRef) enumerator.Current;
				
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
					referrable.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}

			// Write XML element 'START-ON-EVENT-REF'. This element is optional. A null reference is represented by an empty or a null target path.
			if ((StartOnEventRef != null) && !string.IsNullOrEmpty(StartOnEventRef.TargetPath))
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
				StartOnEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write XML element 'VARIATION-POINT'. This element is optional and must not be null.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Write optional XML element 'PERIOD' of type Double. This element may be null and must have a value different than null.
			if (true == HasPeriod)
			{
				// Written only when a value was assigned; an explicitly set 0.0 is still written.
				xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Period));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads in one forward pass: each optional block checks the current node, reads it, then
		/// calls Read to step past its end tag onto the next sibling. An element that appears out
		/// of order is not taken by any later block and ends in the format error at the end.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				// Read XML attribute 'S'. This attribute is optional.
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				// Read XML attribute 'T'. This attribute is optional.
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				// Read XML attribute 'UUID'. This attribute is optional.
				else if (xmlReader.LocalName == "UUID")
				{
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();

			// A self-closing element has no children, so only its attributes are applied.
			if (xmlReader.IsEmptyElement == true)
			{
				return;
			}

			xmlReader.Read();

			// Read XML element 'SHORT-NAME' from group 'identifiable'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// For a non-empty SHORT-NAME the reader moves onto the text; ReadContentAsString
				// consumes it and stops on the end tag, which the following Read steps past.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Read XML element 'LONG-NAME' from group 'identifiable'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// Nested readers leave the reader on their own end tag, hence the Read after each
				// of them.
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read XML element 'DESC' from group 'identifiable'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read XML element 'CATEGORY' from group 'identifiable'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (xmlReader.IsEmptyElement == false)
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

			// Read XML element 'ADMIN-DATA' from group 'identifiable'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read XML element 'INTRODUCTION' from group 'identifiable'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read XML element 'ANNOTATIONS' from group 'identifiable'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// The annotation is parented to this event and added to the collection
						// before its content is read.
						Annotation referrable = new Annotation(this);
						Annotations.Add(referrable);
						referrable.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop the reader must be on the closing ANNOTATIONS tag; any other
					// node, such as a differently named element, is reported as an error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}

			// Read XML element 'DISABLED-MODE-IREFS' from group 'timingEvent'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
					{
						RModeInAtomicSwcInstanceRef referrable = new RModeInAtomicSwcInstanceRef(this);
						DisabledModeIrefs.Add(referrable);
						referrable.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-MODE-IREFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
					}
				}
				xmlReader.Read();
			}

			// Read XML element 'START-ON-EVENT-REF' from group 'timingEvent'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
			{
				// Reads into the lazily created reference instead of a new instance, so this event
				// stays its parent.
				StartOnEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read XML element 'VARIATION-POINT' from group 'timingEvent'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Read XML element 'PERIOD' from group 'timingEvent'
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIOD")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// ReadContentAsDouble parses XML Schema double text such as 0.01 or INF and
					// throws FormatException on other text, and assigning through Period also sets
					// HasPeriod. An empty PERIOD element leaves HasPeriod unchanged.
					Period = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			// What remains must be the event's own end tag; an unknown or misplaced child element
			// ends up here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
