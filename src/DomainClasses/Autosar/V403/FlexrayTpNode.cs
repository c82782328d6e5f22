/*
 * Models a named FlexrayTpNode that points to one or more communication connectors and optionally
 * to a TpAddress, with an optional variation point. ReadFromXml and AcceptVisitor also handle the
 * identifiable header items: short name, long name, description, category, admin data,
 * introduction and annotations. WriteAsXml leaves those to the base call and appends only
 * connector refs, address ref and variation point after it. Connector refs and the address ref are
 * created lazily, and ReadFromXml accepts children only in the fixed order it tests them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	public  class FlexrayTpNode : AutosarIdentifiableObject, IFlexrayTpNode
	{
	
		public FlexrayTpNode() : base () 
		{
		}

		public FlexrayTpNode(IAutosarObjectBase parent) : base (parent) 
		{
		}		

        public FlexrayTpNode(string shortName) : base (shortName) 
		{
		}		

		/// <summary>
		/// FlexrayTpNode ConnectorRefs [1..*]*
		/// </summary>
		public ICommunicationConnectorObjectRefCollection ConnectorRefs
		{
			get
			{
				// The collection is created on first access with this node as parent, so callers
				// can add to ConnectorRefs directly and the getter never returns null.
				if (this._connectorRefs == null)
				{
					this._connectorRefs = new CommunicationConnectorObjectRefCollection(this);
				}
				return this._connectorRefs;
			}
		}
		/// <summary>
		/// FlexrayTpNode TpAddressRef [0..1]
		/// </summary>
		public TpAddressObjectRef TpAddressRef
		{
			get
			{
				if (this._tpAddressRef == null)
				{
					// The reference is created lazily like ConnectorRefs, so an unset reference is
					// kept out of XML only by its empty TargetPath.
					this._tpAddressRef = new TpAddressObjectRef(this);
				}
				return this._tpAddressRef;
			}
		}
		/// <summary>
		/// FlexrayTpNode VariationPoint [0..1] Variation Point container
		/// </summary>
		public VariationPoint VariationPoint 
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}

		/// <summary>
		/// Adds new object of type VariationPoint to collection
		/// </summary>
        public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point, and the setter parents the new one to this
			// node.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
	
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// Each child visit sits one level below this node and runs only while CurrentLevel is
			// under MaxLevel. Annotations and connector refs are visited only when non-empty, and
			// the level is decremented at the end so siblings keep their depth.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.LongName != null)
			{
				LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.Desc != null)
			{
				Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.AdminData != null)
			{
				AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.Introduction != null)
			{
				Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.ConnectorRefs.Count > 0)
			{
				ConnectorRefs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.TpAddressRef != null)
			{
				TpAddressRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// An empty collection writes no CONNECTOR-REFS wrapper at all; otherwise each item
			// gets its own CONNECTOR-REF element around the attributes and path that the reference
			// writes.
			if (this.ConnectorRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("CONNECTOR-REFS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator list = ConnectorRefs.GetEnumerator() as IEnumerator;
				while (list.MoveNext())
				{
					// The cast requires every item to be a CommunicationConnectorObjectRef; any
					// other type in the collection makes it throw InvalidCastException.
					CommunicationConnectorObjectRef item = (CommunicationConnectorObjectRef) list.Current;
					xmlWriter.WriteStartElement("CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// TpAddressRef is never null, so only a non-empty TargetPath gets the element written.
			if (this.TpAddressRef != null && !string.IsNullOrEmpty(TpAddressRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
				TpAddressRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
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
					// UUID is read here besides S and T, and other attributes are skipped.
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// Each header element is optional but must come in this order; a missing one is simply
			// passed over by the next name test.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
						&& xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// Complex children get a fresh object that reads its own element and stops on its
				// end tag, so a Read follows to reach the next sibling.
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
						&& xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each item is added before it is read, so it is already in the collection and
					// parented. The loop stops at the first node that is not an ANNOTATION, and
					// that node must then be the ANNOTATIONS end tag.
					while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation item = new Annotation(this);
						Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// This Read steps past either the empty ANNOTATIONS element or its end tag.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONNECTOR-REF")
					{
						CommunicationConnectorObjectRef item2 = new CommunicationConnectorObjectRef(this);
						// Items are appended to whatever ConnectorRefs already holds, so reading
						// into a node that has refs adds to them rather than replacing them.
						ConnectorRefs.Add(item2);
						item2.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "CONNECTOR-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONNECTOR-REFS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
			{
				// The existing lazily created reference is filled in place rather than replaced.
				TpAddressRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// A child that was not recognised stops the chain here and is reported; otherwise the
			// reader is left on this node's end tag.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	
		// members
		private ICommunicationConnectorObjectRefCollection _connectorRefs;
		private TpAddressObjectRef _tpAddressRef;
		private VariationPoint _variationPoint;
	}
}
