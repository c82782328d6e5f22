using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Defines the mapping of an ISignal to an IPdu including
	/// the position in the IPdu and the update-bit.
	/// </summary>
	public class ISignalToIPduMapping : AutosarIdentifiableObject, IISignalToIPduMapping
	{
		#region Fields

		/// <summary>
		/// Created lazily by the ISignalGroupRef getter, so after first access it is never null;
		/// only the target path decides whether it is written.
		/// </summary>
		private ISignalGroupObjectRef _iSignalGroupRef;
		private ISignalObjectRef _iSignalRef;
		private ByteOrderEnum _packingByteOrder;
		/// <summary>
		/// Set by the PackingByteOrder setter; clearing it marks the value as unset again without
		/// changing the stored enum.
		/// </summary>
		private bool _hasPackingByteOrder;
		/// <summary>
		/// Null means the element is absent and nothing is written; any non-null value has passed
		/// CheckIntegerFacets.
		/// </summary>
		private string _startPosition;
		private TransferPropertyEnum _transferProperty;
		private bool _hasTransferProperty;
		private string _updateIndicationBitPosition;
		private VariationPoint _variationPoint;

		#endregion

		#region Constructors

		/// <summary>
		/// The parameterless constructor leaves the parent unset; collection Add and AddNew assign
		/// ParentElement afterwards.
		/// </summary>
		public ISignalToIPduMapping() : base() { }
		public ISignalToIPduMapping(IAutosarObjectBase parent) : base(parent) { }
		public ISignalToIPduMapping(string shortName) : base (shortName) { }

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
				// Because the getter creates the reference on demand, null checks on
				// ISignalGroupRef elsewhere always pass.
				if (_iSignalGroupRef == null) 
				{
					_iSignalGroupRef = new ISignalGroupObjectRef(this);
				}
				return _iSignalGroupRef;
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
		/// Defines how the data of the signals is written into the IPDU.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Occurs when
		/// the property has not been initialized.</exception>
		public ByteOrderEnum PackingByteOrder
		{
			get 
			{
				// An enum field defaults to its first member, so the flag is what tells an
				// assigned value from an unset one.
				if (!HasPackingByteOrder) 
				{
                    throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'ISignalToIPduMapping.PackingByteOrder'" +
						" failed. A value must be assigned first.");
				}
				return _packingByteOrder;
			}
			set
			{
				_packingByteOrder = value;
				// Assigning any value, including the default member, marks the property as set, so
				// it is then written to XML.
				HasPackingByteOrder = true;

			}
		}

		/// <summary>
		/// <c>True</c> if a value has been assigned to 
		/// the property PackingByteOrder.
		/// </summary>
		public bool HasPackingByteOrder
		{
			get { return _hasPackingByteOrder; }
			set { _hasPackingByteOrder = value; }
		}
		
		/// <summary>
		/// The Inter Signal Pdu position of the signal in bits.
		/// 
		/// Can be configured to contain a numerical or a textual value.
		/// 
		/// If a textual value is specified the following applies:
		/// If a textual value is configured, the position (0 or "continue") is derived by iterating the signal map
		/// in their configured order.
		/// 0: Signal is placed at the subsequent position after the prior signal.
		/// "continue": Signal is placed at the subsequent position after the prior signal.
		/// 
		/// If a numerical value is specified the following applies:
		/// The sign of the value is used to define the packing direction of the signal. Signals with a negative
		/// value are placed in the opposite direction of those with a positive value. If the packing direction is
		/// changed the reported position will be the placement of the the most significant bit (MSB) of the
		/// signal.
		/// Start position is defined by the absolute value of the field.
		/// </summary>
		/// <exception cref="AutosarArgumentOutOfRangeException">Occurs when the
		/// value is invalid or out of range.</exception>
		public string StartPosition
		{
			get { return _startPosition; }
			set 
			{
                // The check runs before assignment, so a rejected value leaves the previous
                // position unchanged.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath + ".StartPosition is invalid or out of range.");
                }
				_startPosition = value;
			}
		}


		/// <summary>
		/// Declares whether the referenced signal should be cached to avoid inconsistent
		/// data for multi byte values that are larger than one or larger than the hardware
		/// specific transfer granularity.
		/// 
		/// Signal caching at sender side is recommended for all multi byte signals with
		/// more than the platform specific atomic transfer granularity (e.g. 8 bit). This
		/// prevents the signal from being modified during access by the sending software
		/// component and generation of an inconsistent value for transmission.
		/// 
		/// Signal caching at receiver side implies a copy of the received values at reception.
		/// For inter-ECU communication caching at receiver side is needed for single
		/// signals whose byte size is bigger than an implementation-specific limit (e.g. 8
		/// bit). For inter-ECU communication at least the Basic Software (represented
		/// by Communication Bus Drivers) needs to prevent the signal from being modified
		/// during access by the receiving software component and generation of an
		/// inconsistent value for transmission.
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Occurs when
		/// the property has not been initialized.</exception>
		public TransferPropertyEnum TransferProperty
		{
			get 
			{
				// Reading this before assignment throws, so callers should test
				// HasTransferProperty first.
				if (!HasTransferProperty) 
				{
                    throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'ISignalToIPduMapping.TransferProperty'" +
						" failed. A value must be assigned first.");
				}
				return _transferProperty;
			}
			set
			{
				_transferProperty = value;
				HasTransferProperty = true;

			}
		}

		/// <summary>
		/// <c>True</c> if a value has been assigned to 
		/// the property TransferProperty.
		/// </summary>
		public bool HasTransferProperty
		{
			get { return _hasTransferProperty; }
			set { _hasTransferProperty = value; }
		}
		
		/// <summary>
		/// Signal update-bit position within IPDU. This value is needed if the
		/// transfer property is set to PENDING.
		/// </summary>
		/// <exception cref="AutosarArgumentOutOfRangeException">Occurs when the
		/// value is invalid or out of range.</exception>
		public string UpdateIndicationBitPosition
		{
			get { return _updateIndicationBitPosition; }
			set 
			{
                // Validated like StartPosition; the text is kept as given, not normalised to a
                // number.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath + ".UpdateIndicationBitPosition is invalid or out of range.");
                }
				_updateIndicationBitPosition = value;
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
				_variationPoint = value;
				// Only a non-null point is re-parented; assigning null just detaches it here
				// without touching the old point.
				if (value != null) {value.ParentElement = this;}
			}
		}

		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point rather than adding a second one.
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
			// Depth is raised before the children are visited and lowered at the end, so MaxLevel
			// limits how deep the walk goes.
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
				// An empty annotation collection is not visited at all.
				if (Annotations.Count > 0) { Annotations.AcceptVisitor (visitor); }
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// The getter creates the reference on demand, so this branch always runs and an
				// empty reference is still visited.
				if (ISignalGroupRef != null) {ISignalGroupRef.AcceptVisitor(visitor);}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (ISignalRef != null) {ISignalRef.AcceptVisitor(visitor);}
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (VariationPoint != null) {VariationPoint.AcceptVisitor(visitor);}
			}
			// Must mirror the increment above or sibling visits would see a wrong depth.
			visitor.CurrentLevel -= 1;
		}

		#endregion

		#region IXmlFormat impl.

		/// <summary>
		/// Writes this object as XML data to an XmlWriter
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// The getter always yields a reference, so emptiness of TargetPath is the real test;
			// without it an empty reference element would be written.
			if (ISignalGroupRef != null && 
                !String.IsNullOrEmpty(ISignalGroupRef.TargetPath))
			{
				xmlWriter.WriteStartElement("I-SIGNAL-GROUP-REF", 
					XmlFormatHelpers.NamespaceUrl);
				ISignalGroupRef.WriteAsXml(xmlWriter);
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
			// Elements are written in the same fixed order ReadFromXml expects; reordering them
			// would stop a read-back from finding them.
			if (HasPackingByteOrder)
			{
				xmlWriter.WriteStartElement("PACKING-BYTE-ORDER", 
					XmlFormatHelpers.NamespaceUrl);
                // Enum names use underscores where the XML values use hyphens, so they are swapped
                // on write and back on read.
                xmlWriter.WriteString(PackingByteOrder.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// The field is tested directly; null means absent, while an empty string would still
			// be written.
			if (_startPosition != null)
			{
				xmlWriter.WriteStartElement("START-POSITION", 
					XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(StartPosition);
				xmlWriter.WriteEndElement();
			}
			if (HasTransferProperty)
			{
				xmlWriter.WriteStartElement("TRANSFER-PROPERTY", 
					XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(TransferProperty.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (_updateIndicationBitPosition != null)
			{
				xmlWriter.WriteStartElement("UPDATE-INDICATION-BIT-POSITION", 
					XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(UpdateIndicationBitPosition);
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
			// Attributes are read before content; unknown attributes are skipped silently.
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
			// Return to the element node so IsEmptyElement refers to the element, not to the last
			// attribute.
			xmlReader.MoveToElement();
			
			// Do not read text in an empty element
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Each optional child is checked in schema order; a child out of order is not matched
			// and triggers the final end-element error.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "SHORT-NAME")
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
					// On an empty text element the reader is on the end element and this yields an
					// empty string.
					ShortName = xmlReader.ReadContentAsString();
				}
				// Moves past the child's end tag onto the next sibling.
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
						// Added to the collection before reading so the annotation already has its
						// place under this object while it reads.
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
				ISignalGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "I-SIGNAL-REF")
			{
				ISignalRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "PACKING-BYTE-ORDER")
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
                    // Enum.Parse throws on a value with no matching member after the hyphen swap.
                    PackingByteOrder = (ByteOrderEnum)Enum.Parse(
                        typeof(ByteOrderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "START-POSITION")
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
					// Goes through the setter, so an out-of-range value in the file throws while
					// reading.
					StartPosition = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "TRANSFER-PROPERTY")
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
                    TransferProperty = (TransferPropertyEnum)Enum.Parse(
                        typeof(TransferPropertyEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "UPDATE-INDICATION-BIT-POSITION")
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
					UpdateIndicationBitPosition = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && 
				xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// The reader must now sit on this object's own end tag; the caller advances past it.
			if (xmlReader.NodeType !=  XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
					"EndElement node expected.");
			}
		}

		#endregion

	} // class ISignalToIPduMapping

	/// <summary>
	/// Specialized collection for objects of class <see cref="ISignalToIPduMapping"/>.
	/// </summary>
	public class ISignalToIPduMappingCollection : AutosarObjectCollection<ISignalToIPduMapping>, 
		IISignalToIPduMappingCollection
	{
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of class <see cref="ISignalToIPduMappingCollection"/>.
		/// </summary>
		public ISignalToIPduMappingCollection() : base() {}

		/// <summary>
		/// Initializes a new instance of class <see cref="ISignalToIPduMappingCollection"/>
		/// using the specified object as parent object.
		/// </summary>
		public ISignalToIPduMappingCollection(IAutosarObjectBase parent) : base(parent) {}

		#endregion


		#region Public indexer

		/// <summary>
		/// Returns the item with the short name specified.
		/// </summary>
		public ISignalToIPduMapping this[string shortName]
		{
			get
			{
                // Returns the first item with that short name; duplicates after it are unreachable
                // through this indexer.
                IEnumerator myEnumerator = GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    ISignalToIPduMapping autosarObject = (ISignalToIPduMapping)myEnumerator.Current;
                    if (autosarObject.ShortName == shortName)
                    {
                        return autosarObject;
                    }
                }
                return null;
			}
			set
			{
				for (int i = 0; i < Count; i++)
				{
					// Setting replaces the first match, or removes it when the value is null.
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
						return;
					}
				}

				// With no match, a non-null value is appended and null is ignored.
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}						
			}
		}			

		#endregion

		#region Public methods

		public void Add(ISignalToIPduMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
        
		public ISignalToIPduMapping AddNew(string shortName)
		{
			ISignalToIPduMapping newObject = new ISignalToIPduMapping();
			base.Add(newObject);
			newObject.ParentElement = this;
			// ShortName is set after the parent is assigned, so the new object is already under
			// this collection when the name is set.
			newObject.ShortName = shortName;
			return newObject;
		}

		public void Insert(int index, ISignalToIPduMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		#endregion
	}
}
