/*
 * Holds one record element mapping. It has references to an application record element, an
 * implementation data type element and a system signal, plus an optional nested array or record
 * type mapping. The three references are created on first read and belong to this object. The
 * nested mapping sits in one slot that either typed property or AddNew method can replace.
 * AcceptVisitor walks the four parts with a depth limit. WriteAsXml and ReadFromXml map the parts
 * to child elements in one fixed order, so both methods must change together when a child is
 * added.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class SenderRecRecordElementMapping : AutosarObject, ISenderRecRecordElementMapping
	{
		#region Private fields

		/// <summary>
		/// The reference fields stay null until their property is first read; the getters then
		/// create them with this object as parent, so callers never get null back.
		/// </summary>
		private ApplicationRecordElementObjectRef _applicationRecordElementRef;
		/// <summary>
		/// This is the single slot behind ComplexTypeMapping and both typed properties; it is null
		/// when no array or record mapping is present.
		/// </summary>
		private ISenderRecRecordElementMapping_ComplexTypeMapping _complexTypeMapping;
		private ImplementationDataTypeElementObjectRef _implementationRecordElementRef;
		private SystemSignalObjectRef _systemSignalRef;

		#endregion

		#region Constructors, destructor

		public SenderRecRecordElementMapping() : base()
		{
		} // SenderRecRecordElementMapping

		public SenderRecRecordElementMapping(IAutosarObjectBase parent) : base(parent)
		{
		} // SenderRecRecordElementMapping

		#endregion

		#region Interface ISenderRecRecordElementMapping

		public ApplicationRecordElementObjectRef ApplicationRecordElementRef
		{
			get
			{
				if (_applicationRecordElementRef == null)
				{
					_applicationRecordElementRef = new ApplicationRecordElementObjectRef(this);
				}
				return _applicationRecordElementRef;
			} // get
		} // ApplicationRecordElementRef

		public ISenderRecRecordElementMapping_ComplexTypeMapping ComplexTypeMapping
		{
			get
			{
				return _complexTypeMapping;
			} // get
			// Assigning a mapping also makes this object its parent; assigning null only empties
			// the slot, and the mapping that was dropped keeps whatever parent it had.
			set
			{
				_complexTypeMapping = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			} // set
		} // ComplexTypeMapping

		/// <summary>
		/// Typed view of the shared slot: it reads null when the slot is empty or holds a record
		/// mapping, and assigning here replaces whatever was stored, so at most one typed view is
		/// non-null.
		/// </summary>
		public SenderRecArrayTypeMapping SenderRecArrayTypeMapping
		{
			get
			{
				return ComplexTypeMapping as SenderRecArrayTypeMapping;
			} // get
			set
			{
				ComplexTypeMapping = value;
			} // set
		} // SenderRecArrayTypeMapping

		/// <summary>
		/// This mirrors SenderRecArrayTypeMapping; assigning either typed property drops the
		/// other's value.
		/// </summary>
		public SenderRecRecordTypeMapping SenderRecRecordTypeMapping
		{
			get
			{
				return ComplexTypeMapping as SenderRecRecordTypeMapping;
			} // get
			set
			{
				ComplexTypeMapping = value;
			} // set
		} // SenderRecRecordTypeMapping

		public ImplementationDataTypeElementObjectRef ImplementationRecordElementRef
		{
			get
			{
				if (_implementationRecordElementRef == null)
				{
					_implementationRecordElementRef = new ImplementationDataTypeElementObjectRef(this);
				}
				return _implementationRecordElementRef;
			} // get
		} // ImplementationRecordElementRef

		public SystemSignalObjectRef SystemSignalRef
		{
			get
			{
				if (_systemSignalRef == null)
				{
					_systemSignalRef = new SystemSignalObjectRef(this);
				}
				return _systemSignalRef;
			} // get
		} // SystemSignalRef

		/// <summary>
		/// Replaces any existing nested mapping with a fresh array mapping and returns it; the
		/// typed getter returns the same instance that was just stored.
		/// </summary>
		public SenderRecArrayTypeMapping AddNewSenderRecArrayTypeMapping()
		{
			this.SenderRecArrayTypeMapping = new SenderRecArrayTypeMapping();
			return this.SenderRecArrayTypeMapping;
		} // AddNewSenderRecArrayTypeMapping

		public SenderRecRecordTypeMapping AddNewSenderRecRecordTypeMapping()
		{
			this.SenderRecRecordTypeMapping = new SenderRecRecordTypeMapping();
			return this.SenderRecRecordTypeMapping;
		} // AddNewSenderRecRecordTypeMapping

		#endregion

		#region Interface IAutosarObjectBase

		/// <summary>
		/// Visits itself, then visits its children one level deeper, but only while CurrentLevel is
		/// below MaxLevel. With MaxLevel 2 and a visitor at level 0, this object is visited and the
		/// level becomes 1, so its children are visited; they reach level 2 and descend no further.
		/// The reference getters create missing references, so only the complex mapping can be
		/// skipped for being null.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel < visitor.MaxLevel) && this.ApplicationRecordElementRef != null)
			{
				ApplicationRecordElementRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && this.ComplexTypeMapping != null)
			{
				ComplexTypeMapping.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && this.ImplementationRecordElementRef != null)
			{
				ImplementationRecordElementRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && this.SystemSignalRef != null)
			{
				SystemSignalRef.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		} // AcceptVisitor

		#endregion

		#region Interface IXmlFormat

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// A reference is written only when its target path is non-empty, so references that
			// were never set produce no element.
			if (this.ApplicationRecordElementRef != null && !String.IsNullOrEmpty(ApplicationRecordElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("APPLICATION-RECORD-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
				this.ApplicationRecordElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ComplexTypeMapping != null)
			{
				xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
				// The wrapper holds one element naming the concrete mapping type; an
				// implementation that is neither type produces an empty COMPLEX-TYPE-MAPPING.
				if (this.ComplexTypeMapping is SenderRecArrayTypeMapping)
				{
					xmlWriter.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
					this.ComplexTypeMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (this.ComplexTypeMapping is SenderRecRecordTypeMapping)
				{
					xmlWriter.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
					this.ComplexTypeMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.ImplementationRecordElementRef != null && !String.IsNullOrEmpty(ImplementationRecordElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("IMPLEMENTATION-RECORD-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
				this.ImplementationRecordElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SystemSignalRef != null && !String.IsNullOrEmpty(SystemSignalRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
				this.SystemSignalRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		} // WriteAsXml

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the matching end tag, or
		/// on the start tag itself when the element is empty; the caller then reads past it. Only
		/// the S and T attributes are taken, and any others are ignored.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Check the attributes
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
			}

			// Do we have an empty element?
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			};

			// Read next node
			xmlReader.Read();

			// Check for child element APPLICATION-RECORD-ELEMENT-REF
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-RECORD-ELEMENT-REF"))
			{
				// Each child's ReadFromXml stops on that child's own end tag, so the following
				// Read moves to the next sibling. The children are optional but must come in the
				// order WriteAsXml writes them; a child out of order is not matched and reaches
				// the closing check as an element.
				this.ApplicationRecordElementRef.ReadFromXml(xmlReader); 
				xmlReader.Read();
			}

			// Check for COMPLEX-TYPE-MAPPING
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPLEX-TYPE-MAPPING"))
			{
				// Read next node
				xmlReader.Read();
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-REC-ARRAY-TYPE-MAPPING"))
				{
					this.ComplexTypeMapping = new SenderRecArrayTypeMapping();
					this.ComplexTypeMapping.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-REC-RECORD-TYPE-MAPPING"))
				{
					// If both kinds appear, the record mapping read second replaces the array
					// mapping.
					this.ComplexTypeMapping = new SenderRecRecordTypeMapping();
					this.ComplexTypeMapping.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "COMPLEX-TYPE-MAPPING"))
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPLEX-TYPE-MAPPING'.");
				}
				xmlReader.Read();
			}

			// Check for child element IMPLEMENTATION-RECORD-ELEMENT-REF
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-RECORD-ELEMENT-REF"))
			{
				this.ImplementationRecordElementRef.ReadFromXml(xmlReader); 
				xmlReader.Read();
			}

			// Check for child element SYSTEM-SIGNAL-REF
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))
			{
				this.SystemSignalRef.ReadFromXml(xmlReader); 
				xmlReader.Read();
			}

			// Check for surrounding element
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		} // ReadFromXml
		#endregion
	} // SenderRecRecordElementMapping
} // torneTec.DomainClasses.Autosar.V403
