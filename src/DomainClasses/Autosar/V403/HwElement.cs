/*
 * Models a hardware element of an ECU description. It holds an optional variation point, a type
 * reference and lazily created child collections: category references, attribute values, nested
 * element references, pin groups and element connectors. ReadFromXml expects the child elements in
 * one fixed order, fills the collections item by item, and demands the element's end tag at the
 * end. WriteAsXml writes this element's part in the same order after base.WriteAsXml.
 * AcceptVisitor walks the same children depth first, bounded by the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
/// A HW element in the AUTOSAR ECU extract
/// </summary>
// [WARNING: Manual modifications of the entire source file can be lost when the source file is regenerated]
public class HwElement : AutosarIdentifiableObject, IHwElement, IHwDescriptionEntity, IArPackage_Element, IPackageableElement
{
		#region Private instance fields
		private VariationPoint _variationPoint;
		/// <summary>
		/// Created on first access through HwTypeRef with this element as parent, so that property
		/// never returns null.
		/// </summary>
		private HwTypeObjectRef _hwTypeRef;


		/// <summary>
		/// This field and the collection fields below stay null until their property is first read.
		/// Reading Count in AcceptVisitor or WriteAsXml is enough to create an empty collection.
		/// </summary>
		private IHwCategoryObjectRefCollection _hwCategoryRefs;



		private IHwAttributeValueCollection _hwAttributeValues;

		private IHwElementRefConditionalCollection _nestedElements;

		private IHwPinGroupCollection _hwPinGroups;

		private IHwElementConnectorCollection _hwElementConnections;
		#endregion ~ instance fields

		#region Constructors
		public HwElement()
		{
				// Default concrete implementations will instantiated as required
		}

		public HwElement(IAutosarObjectBase parent)
				: base(parent)
		{
		}


		public HwElement(string shortName)
				: base(shortName)
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
    /// Specifies the variantion point of the hardware element. If detected the element is existent for future configuration. Otherwise the element is mandatory and no configurable
    /// </summary>
  public VariationPoint VariationPoint
  {
      get {return _variationPoint;}
      set
      {
				// A non-null value is made a child of this element; assigning null only clears the
				// field.
				_variationPoint = value;
        if (value != null)
            value.ParentElement = this;
      }
  }
		public HwTypeObjectRef HwTypeRef
		{
				get
				{
						// Lazy creation means ReadFromXml can read straight into this instance
						// without constructing one.
						if (_hwTypeRef == null)
								_hwTypeRef = new HwTypeObjectRef(this);
						return _hwTypeRef;
				}
		}

		public IHwCategoryObjectRefCollection HwCategoryRefs
		{
				get
				{
						if (_hwCategoryRefs == null)
								_hwCategoryRefs = new HwCategoryObjectRefCollection(this);
						return _hwCategoryRefs;
				}
		}

		public IHwAttributeValueCollection HwAttributeValues
		{
				get
				{
						if (_hwAttributeValues == null)
								_hwAttributeValues = new HwAttributeValueCollection(this);
						return _hwAttributeValues;
				}
		}

		public IHwElementRefConditionalCollection NestedElements
		{
				get
				{
						if (_nestedElements == null)
								_nestedElements = new HwElementRefConditionalCollection(this);
						return _nestedElements;
				}
		}

		public IHwPinGroupCollection HwPinGroups
		{
				get
				{
						if (_hwPinGroups == null)
								_hwPinGroups = new HwPinGroupCollection(this);
						return _hwPinGroups;
				}
		}

		public IHwElementConnectorCollection HwElementConnections
		{
				get
				{
						if (_hwElementConnections == null)
								_hwElementConnections = new HwElementConnectorCollection(this);
						return _hwElementConnections;
				}
		}

		#endregion

		#region Public Methods
		/// <summary>
    /// Convenience method for add a new instance of VariationPoint and assigning it to the property VariationPoint
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // Assigning through the property rather than the field makes the new point's ParentElement
      // this element.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }
		#endregion ~ Public Methods

		#region Overrides
		/// <summary>
		/// Short-name lookup searches only the pin groups; other children can't be found through
		/// this indexer.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
				get
				{
						return HwPinGroups[shortName];
				}
		}
		#endregion

		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
		{
			visitor.Visit(this);
            // Children are visited one level deeper than this element. For example, with MaxLevel
            // 1 and CurrentLevel 0 on entry, the level becomes 1, no child test passes, and only
            // this element is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) { LongName.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) { Desc.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) { Introduction.AcceptVisitor(visitor); }
            // Each collection is visited only when it has items. A scalar child is visited when it
            // is non-null, which for HwTypeRef is every time.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) { Annotations.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && HwTypeRef != null) { HwTypeRef.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && HwCategoryRefs.Count > 0) { HwCategoryRefs.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && HwAttributeValues.Count > 0) { HwAttributeValues.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && NestedElements.Count > 0) { NestedElements.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && HwPinGroups.Count > 0) { HwPinGroups.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && HwElementConnections.Count > 0) { HwElementConnections.AcceptVisitor(visitor); }
            // Restores the level so sibling elements visited after this one start from the same
            // depth.
            visitor.CurrentLevel--;
		}

		#region Algorithms
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
				base.WriteAsXml(xmlWriter);
				if (this.VariationPoint != null)
				{
						xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
						this.VariationPoint.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
				}
				// HwTypeRef is never null, so the reference is written only when its TargetPath
				// holds text.
				if (HwTypeRef != null && !String.IsNullOrEmpty(HwTypeRef.TargetPath))
				{
						xmlWriter.WriteStartElement("HW-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
						HwTypeRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
				}
				// Each collection gets a wrapper element only when it has items, and each item
				// gets its own item element inside it, matching what ReadFromXml expects.
				if (HwCategoryRefs.Count > 0)
				{
						xmlWriter.WriteStartElement("HW-CATEGORY-REFS", XmlFormatHelpers.NamespaceUrl);
						foreach (HwCategoryObjectRef item in HwCategoryRefs)
						{
								xmlWriter.WriteStartElement("HW-CATEGORY-REF", XmlFormatHelpers.NamespaceUrl);
								item.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
						}
						xmlWriter.WriteEndElement();
				}
				if (HwAttributeValues.Count > 0)
				{
						xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUES", XmlFormatHelpers.NamespaceUrl);
						foreach (HwAttributeValue item in HwAttributeValues)
						{
								xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUE", XmlFormatHelpers.NamespaceUrl);
								item.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
						}
						xmlWriter.WriteEndElement();
				}
				if (NestedElements.Count > 0)
				{
						xmlWriter.WriteStartElement("NESTED-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
						foreach (HwElementRefConditional item in NestedElements)
						{
								xmlWriter.WriteStartElement("HW-ELEMENT-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
								item.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
						}
						xmlWriter.WriteEndElement();
				}
				if (HwPinGroups.Count > 0)
				{
						xmlWriter.WriteStartElement("HW-PIN-GROUPS", XmlFormatHelpers.NamespaceUrl);
						foreach (HwPinGroup item in HwPinGroups)
						{
								xmlWriter.WriteStartElement("HW-PIN-GROUP", XmlFormatHelpers.NamespaceUrl);
								item.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
						}
						xmlWriter.WriteEndElement();
				}
				if (HwElementConnections.Count > 0)
				{
						xmlWriter.WriteStartElement("HW-ELEMENT-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
						foreach (HwElementConnector item in HwElementConnections)
						{
								xmlWriter.WriteStartElement("HW-ELEMENT-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
								item.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
						}
						xmlWriter.WriteEndElement();
				}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
				// Only S, T and UUID are taken; any other attribute is passed over.
				while (xmlReader.MoveToNextAttribute())
				{
						if (xmlReader.LocalName == "S")
								S = xmlReader.ReadContentAsString();
						else if (xmlReader.LocalName == "T")
								T = xmlReader.ReadContentAsString();
						else if (xmlReader.LocalName == "UUID")
								Uuid = xmlReader.ReadContentAsString();
				}
				xmlReader.MoveToElement();
				if (xmlReader.IsEmptyElement)
						return; // Nothing more to do here.
				// Moves from the start tag to the first child. Each optional block below tests the
				// current node, and a block that matches leaves the reader on the node after its
				// element.
				xmlReader.Read();
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
				{
						// An empty SHORT-NAME leaves ShortName unchanged; the Read after this
						// block still steps past it.
						if (!xmlReader.IsEmptyElement)
						{
								xmlReader.Read();
								// An EndElement here means an open tag directly followed by its
								// end tag. ReadContentAsString then yields an empty string and
								// ShortName becomes empty.
								if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
								{
										XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
								}
								ShortName = xmlReader.ReadContentAsString();
						}
						// Steps past the SHORT-NAME end tag, or past the empty element, to the
						// next sibling.
						xmlReader.Read();
				}
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
				{
						// A new object replaces any earlier LongName; its ReadFromXml is left on
						// the LONG-NAME end tag, which the following Read passes.
						LongName = new MultilanguageLongName();
						LongName.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
				{
						Desc = new MultiLanguageOverviewParagraph();
						Desc.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
				{
						if (!xmlReader.IsEmptyElement)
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
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
				{
						AdminData = new AdminData();
						AdminData.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
				{
						Introduction = new DocumentationBlock();
						Introduction.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
				// optional collection: read while we find element with expected name then push back the xml reader.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
				{
						// An empty ANNOTATIONS element adds nothing and is skipped by the Read at
						// the end of the block.
						if (!xmlReader.IsEmptyElement)
						{
								xmlReader.Read();
								while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
								{
										Annotation item = new Annotation(this);
										// The item joins the collection before it is read, so it
										// stays in Annotations even if reading it fails partway.
										Annotations.Add(item);
										item.ReadFromXml(xmlReader);
										xmlReader.Read();
								}
								// Reading stops at the first node that is not an ANNOTATION
								// element. Anything else inside the wrapper is reported as a
								// format error instead of being skipped.
								if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
								{
										XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
								}
						}
						// Passes the wrapper's end tag, or the empty wrapper element.
						xmlReader.Read();
				}
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
				{
						VariationPoint = new VariationPoint();
						VariationPoint.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
				// optional element: read when present.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-TYPE-REF")
				{
						// Reads into the existing lazily created reference rather than a new
						// object, so the reference keeps this element as its parent.
						HwTypeRef.ReadFromXml(xmlReader);
						xmlReader.Read();
				}
				// optional collection: read while we find element with expected name then push back the xml reader.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REFS")
				{
						if (!xmlReader.IsEmptyElement)
						{
								xmlReader.Read();
								while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REF")
								{
										// The item is created with this element as parent, but Add
										// then sets its ParentElement to the collection.
										HwCategoryObjectRef item = new HwCategoryObjectRef(this);
										HwCategoryRefs.Add(item);
										item.ReadFromXml(xmlReader);
										xmlReader.Read();
								}
								if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-CATEGORY-REFS")
								{
										XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-CATEGORY-REFS'.");
								}
						}
						xmlReader.Read();
				}
				// optional collection: read while we find element with expected name then push back the xml reader.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUES")
				{
						if (!xmlReader.IsEmptyElement)
						{
								xmlReader.Read();
								while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUE")
								{
										HwAttributeValue item = new HwAttributeValue(this);
										HwAttributeValues.Add(item);
										item.ReadFromXml(xmlReader);
										xmlReader.Read();
								}
								if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ATTRIBUTE-VALUES")
								{
										XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ATTRIBUTE-VALUES'.");
								}
						}
						xmlReader.Read();
				}
				// optional collection: read while we find element with expected name then push back the xml reader.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NESTED-ELEMENTS")
				{
						if (!xmlReader.IsEmptyElement)
						{
								xmlReader.Read();
								while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF-CONDITIONAL")
								{
										HwElementRefConditional item = new HwElementRefConditional(this);
										NestedElements.Add(item);
										item.ReadFromXml(xmlReader);
										xmlReader.Read();
								}
								if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "NESTED-ELEMENTS")
								{
										XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NESTED-ELEMENTS'.");
								}
						}
						xmlReader.Read();
				}
				// optional collection: read while we find element with expected name then push back the xml reader.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUPS")
				{
						if (!xmlReader.IsEmptyElement)
						{
								xmlReader.Read();
								while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP")
								{
										HwPinGroup item = new HwPinGroup(this);
										HwPinGroups.Add(item);
										item.ReadFromXml(xmlReader);
										xmlReader.Read();
								}
								if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-PIN-GROUPS")
								{
										XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-PIN-GROUPS'.");
								}
						}
						xmlReader.Read();
				}
				// optional collection: read while we find element with expected name then push back the xml reader.
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-CONNECTIONS")
				{
						if (!xmlReader.IsEmptyElement)
						{
								xmlReader.Read();
								while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-CONNECTOR")
								{
										HwElementConnector item = new HwElementConnector(this);
										HwElementConnections.Add(item);
										item.ReadFromXml(xmlReader);
										xmlReader.Read();
								}
								if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ELEMENT-CONNECTIONS")
								{
										XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ELEMENT-CONNECTIONS'.");
								}
						}
						xmlReader.Read();
				}
				// After every optional child the reader must sit on this element's end tag. A
				// child in the wrong order or with an unknown name is not matched above and is
				// reported here.
				if (xmlReader.NodeType != XmlNodeType.EndElement)
				{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
				}
		}
		#endregion ~ Algorithms
}
}
