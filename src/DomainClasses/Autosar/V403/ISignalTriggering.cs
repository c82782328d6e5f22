/*
 * Represents one placement of a signal in a PDU as a node in the object tree, with lazily created
 * child references, a depth-limited visitor walk, and XML writing and reading. WriteAsXml emits
 * the child elements in a fixed order, and ReadFromXml checks for each optional element exactly
 * once in that same order. An element that appears out of order is therefore not consumed and
 * falls through to the closing end-element check. Getters create missing references on first
 * access, so calling AcceptVisitor or WriteAsXml also creates empty reference objects as a side
 * effect.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Represents one location in one I-Pdu where one I-Signal is transported.
	/// There are as many I-Signal-Triggerings per I-Signal as I-Signals per I-Pdu.
	/// </summary>
	public class ISignalTriggering : AutosarIdentifiableObject, IISignalTriggering
	{
		#region Fields

		/// <summary>
		/// These fields stay null until their getter first runs; each getter then creates an owned
		/// instance whose parent is this object.
		/// </summary>
		private ISignalGroupObjectRef _iSignalGroupRef;
		/// <summary>
		/// Declared as the interface type, but the getter always fills it with the concrete
		/// ISignalPortObjectRefCollection.
		/// </summary>
		private IISignalPortObjectRefCollection _iSignalPortRefs;
		private ISignalObjectRef _iSignalRef;
		private VariationPoint _variationPoint;

		#endregion

		#region Constructors

		public ISignalTriggering() : base() { }
		public ISignalTriggering(IAutosarObjectBase parent) : base(parent) { }
		public ISignalTriggering(string shortName) : base (shortName) { }

		#endregion


		#region Simple public members

		/// <summary>
		/// Returns the object's ISignalGroupRef. If not existing
		/// a new one will be created automatically.
		/// </summary>
		public ISignalGroupObjectRef ISignalGroupRef
		{
			get
			{
				// Because this getter never returns null, the null checks in AcceptVisitor and
				// WriteAsXml always pass. An unset reference is recognised only by an empty
				// TargetPath.
				if (_iSignalGroupRef == null) 
				{
					_iSignalGroupRef = new ISignalGroupObjectRef(this);
				}
				return _iSignalGroupRef;
			}
		}

		/// <summary>
		/// Returns the object's ISignalPortRef. If not existing
		/// a new one will be created automatically.
		/// </summary>
		public IISignalPortObjectRefCollection ISignalPortRefs
		{
			get 
            {
				if (_iSignalPortRefs == null) 
				{
                    // Passing this as parent ties every port reference added through the
                    // collection to this triggering.
                    _iSignalPortRefs = new ISignalPortObjectRefCollection(this);
				}
				return _iSignalPortRefs;
			}
		}

		/// <summary>
		/// Returns the object's ISignalRef. If not existing
		/// a new one will be created automatically.
		/// </summary>
		public ISignalObjectRef ISignalRef
		{
			get
			{
				if (_iSignalRef == null) 
				{
					_iSignalRef = new ISignalObjectRef(this);
				}
				return _iSignalRef;
			}
		}

        
		/// <summary>
		/// Describes variation points.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// Assigning also sets this object as the new value's ParentElement, so the
				// variation point can find its owner.
				_variationPoint = value;
				if (value != null) {value.ParentElement = this;}
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a fresh empty one parented to this object and
		/// returns it for filling.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}

		#endregion
		
		#region AutosarObjectBase.AcceptVisitor impl.

		/// <summary>
		/// Accepts an Autosar visitor which runs all visiting
		/// operations on this object
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// The level is raised once before the children and lowered once at the end, so every
			// child is visited at depth + 1. Each child runs only while CurrentLevel < MaxLevel.
			// For example, with CurrentLevel 0 and MaxLevel 1, the level becomes 1 and no child is
			// visited.
			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (LongName != null) {LongName.AcceptVisitor(visitor);}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (Desc != null) {Desc.AcceptVisitor(visitor);}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (AdminData != null) {AdminData.AcceptVisitor(visitor);}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (Introduction != null) {Introduction.AcceptVisitor(visitor);}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (Annotations.Count > 0) { Annotations.AcceptVisitor (visitor); }
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (ISignalGroupRef != null) {ISignalGroupRef.AcceptVisitor(visitor);}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// The getter creates an empty collection if needed, so Count is safe here, and an
				// empty collection is skipped.
				if (ISignalPortRefs.Count > 0) { ISignalPortRefs.AcceptVisitor (visitor); }
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (ISignalRef != null) {ISignalRef.AcceptVisitor(visitor);}
			}

			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (VariationPoint != null) {VariationPoint.AcceptVisitor(visitor);}
			}
			visitor.CurrentLevel -= 1;
		}

		#endregion

		#region IXmlFormat impl.

		/// <summary>
		/// Writes this object as XML data to an XmlWriter
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited identifiable parts first. These children follow,
			// in the order ReadFromXml expects them.
			base.WriteAsXml(xmlWriter);
			// A reference is written only when its TargetPath is non-empty, so a reference created
			// merely by reading the property produces no output.
			if (ISignalGroupRef != null && 
                !String.IsNullOrEmpty(ISignalGroupRef.TargetPath))
			{
				xmlWriter.WriteStartElement("I-SIGNAL-GROUP-REF", 
					XmlFormatHelpers.NamespaceUrl);
				ISignalGroupRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The I-SIGNAL-PORT-REFS wrapper is emitted only if at least one entry exists, and
			// each entry gets its own I-SIGNAL-PORT-REF element.
			if (ISignalPortRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("I-SIGNAL-PORT-REFS", 
					XmlFormatHelpers.NamespaceUrl);
				IEnumerator myEnumerator = ISignalPortRefs.GetEnumerator();
				while (myEnumerator.MoveNext()) 
				{
					ISignalPortObjectRef currentISignalPortObjectRef = 
                        (ISignalPortObjectRef)myEnumerator.Current;
					xmlWriter.WriteStartElement("I-SIGNAL-PORT-REF", 
						XmlFormatHelpers.NamespaceUrl);
					currentISignalPortObjectRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ISignalRef != null && 
                !String.IsNullOrEmpty(ISignalRef.TargetPath))
			{
				xmlWriter.WriteStartElement("I-SIGNAL-REF", 
					XmlFormatHelpers.NamespaceUrl);
				ISignalRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the data for this object from an XmlReader
		/// </summary>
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
			} //while (xmlReader.MoveToNextAttribute())
			// This returns from the last attribute to the element node, which IsEmptyElement below
			// needs. A self-closing element leaves every child property unset.
			xmlReader.MoveToElement();
			
			// Do not read text in an empty element
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// This steps onto the first child. Each following block consumes its whole element and
			// then reads once more, so the next block sees the following sibling.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement is accepted so that an element with no text, such as
					// <SHORT-NAME></SHORT-NAME>, yields an empty string instead of a format error.
					if (xmlReader.NodeType != XmlNodeType.Text &&
						xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
							"Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				// This moves past the SHORT-NAME end tag, or past the self-closing element, to the
				// next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType ==  XmlNodeType.Element && 
				xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType ==  XmlNodeType.Element && 
				xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text &&
						xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
							"Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType ==  XmlNodeType.Element && 
				xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType ==  XmlNodeType.Element && 
				xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType ==  XmlNodeType.Element && 
				xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && 
						xmlReader.LocalName == "ANNOTATION")
					{
						// Each annotation is created with this object as parent and added before
						// it reads itself.
						Annotation AnnotationInstance = new Annotation(this);
						Annotations.Add(AnnotationInstance);
						AnnotationInstance.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement ||
						xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
							"EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "I-SIGNAL-GROUP-REF")
			{
				// The data is read into the lazily created reference, so no new object is assigned
				// here.
				ISignalGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "I-SIGNAL-PORT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && 
						xmlReader.LocalName == "I-SIGNAL-PORT-REF")
					{
						// Each port reference is added to the collection before reading its
						// content, one per I-SIGNAL-PORT-REF element.
						ISignalPortObjectRef ISignalPortObjectRefInstance = 
                            new ISignalPortObjectRef(this);
						ISignalPortRefs.Add(ISignalPortObjectRefInstance);
						ISignalPortObjectRefInstance.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop, the reader must sit on the wrapper's own end tag. Any other
					// element inside I-SIGNAL-PORT-REFS stops the loop and is reported here.
					if (xmlReader.NodeType != XmlNodeType.EndElement ||
						xmlReader.LocalName != "I-SIGNAL-PORT-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
							"EndElement node expected for 'I-SIGNAL-PORT-REFS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "I-SIGNAL-REF")
			{
				ISignalRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "VARIATION-POINT")
			{
				// A new VariationPoint is assigned through the property setter, so its parent is
				// set before it reads its content.
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Reading must end on this object's end element. An unknown or out-of-order child left
			// unconsumed above is reported here.
			if (xmlReader.NodeType !=  XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
					"EndElement node expected.");
			}
		}

		#endregion

	} // class ISignalTriggering
}
