/*
 * Holds a record type mapping as a list of record element mappings. Those elements may hold nested
 * record or array mappings, so records of records can nest to any depth. The list is created on
 * first read. Visiting, writing and reading each recurse into the items through the element
 * mapping's own methods. The XML form is an optional RECORD-ELEMENT-MAPPINGS wrapper with one
 * SENDER-REC-RECORD-ELEMENT-MAPPING per item.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class SenderRecRecordTypeMapping : AutosarObject, ISenderRecRecordTypeMapping, ISenderRecArrayElementMapping_ComplexTypeMapping, ISenderRecRecordElementMapping_ComplexTypeMapping, ISenderReceiverToSignalGroupMapping_TypeMapping
	{
		#region Private fields

		private ISenderRecRecordElementMappingCollection _recordElementMappings;

		#endregion

		#region Constructors, destructor

		public SenderRecRecordTypeMapping() : base()
		{
		} // SenderRecRecordTypeMapping

		public SenderRecRecordTypeMapping(IAutosarObjectBase parent) : base(parent)
		{
		} // SenderRecRecordTypeMapping

		#endregion

		#region Interface ISenderRecRecordTypeMapping
		public ISenderRecRecordElementMappingCollection RecordElementMappings
		{
			get
			{
				if (_recordElementMappings == null)
				{
					_recordElementMappings = new SenderRecRecordElementMappingCollection(this);
				}
				return _recordElementMappings;
			} // get
		} //RecordElementMappings
		#endregion

		#region Interface IAutosarObjectBase

		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// Reading Count creates the list if needed; an empty list is not visited, and items
			// are reached only while depth remains.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && this.RecordElementMappings.Count > 0)
			{
				this.RecordElementMappings.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		} // AcceptVisitor

		#endregion

		#region Interface IXmlFormat

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// An empty list writes no wrapper at all; each item writes only its content, so the
			// item tag is written here.
			if (this.RecordElementMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("RECORD-ELEMENT-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
				foreach (SenderRecRecordElementMapping recordElementMapping in this.RecordElementMappings)
				{
					xmlWriter.WriteStartElement("SENDER-REC-RECORD-ELEMENT-MAPPING", XmlFormatHelpers.NamespaceUrl);
					recordElementMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		} // WriteAsXml

		/// <summary>
		/// Uses the same reader contract as the element mapping: it starts on the start tag and
		/// ends on the matching end tag, or on the start tag when the element is empty.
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

			// Check for enclosing XML element RECORD-ELEMENT-MAPPINGS
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECORD-ELEMENT-MAPPINGS"))
			{
				// Do we have an empty element?
				if (!xmlReader.IsEmptyElement)
				{
					// Read next node
					xmlReader.Read();

					// Check for XML element SENDER-REC-RECORD-ELEMENT-MAPPING
					while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-REC-RECORD-ELEMENT-MAPPING"))
					{
						// The constructor gets this type mapping as parent, but the following Add
						// makes the collection the item's parent.
						SenderRecRecordElementMapping recordElementMapping = new SenderRecRecordElementMapping(this);
						this.RecordElementMappings.Add(recordElementMapping);
						recordElementMapping.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "RECORD-ELEMENT-MAPPINGS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RECORD-ELEMENT-MAPPINGS'.");
					}
				}
				// This Read steps past the closing RECORD-ELEMENT-MAPPINGS tag, or past the
				// wrapper itself when it was written as an empty element.
				xmlReader.Read();
			}

			// Check for surrounding element
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		} // ReadFromXml

		#endregion
	} // SenderRecRecordTypeMapping
} // torneTec.DomainClasses.Autosar.V403
