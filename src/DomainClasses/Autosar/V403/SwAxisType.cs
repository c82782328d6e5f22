/*
 * Models a named axis type in a package. Besides the inherited identity and documentation, it
 * holds an optional variation point, an optional description and a list of generic axis parameter
 * types. Looking up a child by short name searches only that parameter-type list. XML is read and
 * written in one fixed child order, with the inherited elements first, and the reader enforces
 * that order. AcceptVisitor walks the same children one level deeper, under the visitor's MaxLevel
 * limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class SwAxisType : AutosarIdentifiableObject, ISwAxisType, IArPackage_Element
	{
		private VariationPoint _variationPoint;
		
		private DocumentationBlock _swGenericAxisDesc;
		
		private ISwGenericAxisParamTypeCollection _swGenericAxisParamTypes;
		
		public SwAxisType()
		{
		}
		
		public SwAxisType(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Passes the short name to the base constructor and takes no parent.
		/// </summary>
		public SwAxisType(string shortName) : base(shortName)
		{
		}
		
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
		
		public DocumentationBlock SwGenericAxisDesc
		{
			get
			{
				return this._swGenericAxisDesc;
			}
			set
			{
				this._swGenericAxisDesc = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Created empty on first read and parented to this object, so Count and the indexer can be
		/// used without a null check.
		/// </summary>
		public ISwGenericAxisParamTypeCollection SwGenericAxisParamTypes
		{
			get
			{
				if (this._swGenericAxisParamTypes == null)
				{
					this._swGenericAxisParamTypes = new SwGenericAxisParamTypeCollection(this);
				}
				return this._swGenericAxisParamTypes;
			}
		}
		
		/// <summary>
		/// Delegates to the parameter-type collection's own lookup. Other children, such as the
		/// variation point, are not searched, and what a missing name yields depends on that
		/// collection.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				return this.SwGenericAxisParamTypes[shortName];
			}
		}
		
		/// <summary>
		/// Replaces any existing variation point with an empty one, which the setter parents to
		/// this object.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		public DocumentationBlock AddNewSwGenericAxisDesc()
		{
			this.SwGenericAxisDesc = new DocumentationBlock();
			return this.SwGenericAxisDesc;
		}
		
		/// <summary>
		/// Visits this object, then the inherited children and its own, in the same order as the
		/// XML and each only while CurrentLevel is below MaxLevel. The level is raised once before
		/// the children and lowered at the end, so it returns to the caller's value.
		/// </summary>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);
			if ((visitor.CurrentLevel < visitor.MaxLevel && (this.LongName != null)))
			{
				this.LongName.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && (this.Desc != null)))
			{
				this.Desc.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && (this.AdminData != null)))
			{
				this.AdminData.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && (this.Introduction != null)))
			{
				this.Introduction.AcceptVisitor(visitor);
			}
			// Lists are visited only when they have at least one item, so an empty collection is
			// never handed to the visitor.
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null))
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.SwGenericAxisDesc != null))
			{
				this.SwGenericAxisDesc.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel && this.SwGenericAxisParamTypes.Count > 0))
			{
				this.SwGenericAxisParamTypes.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel = (visitor.CurrentLevel - 1);
		}
		
		/// <summary>
		/// Writes after the base content, in the order ReadFromXml expects: VARIATION-POINT, then
		/// SW-GENERIC-AXIS-DESC, then the parameter-type list.
		/// </summary>
		public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SwGenericAxisDesc != null)
			{
				xmlWriter.WriteStartElement("SW-GENERIC-AXIS-DESC", XmlFormatHelpers.NamespaceUrl);
				this.SwGenericAxisDesc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SwGenericAxisParamTypes.Count > 0)
			{
				xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPES", XmlFormatHelpers.NamespaceUrl);
				// The loop variable is typed SwGenericAxisParamType, so every item in the list
				// must be of that class, or the implicit cast throws InvalidCastException.
				foreach (SwGenericAxisParamType swGenericAxisParamType in this.SwGenericAxisParamTypes)
				{
					xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE", XmlFormatHelpers.NamespaceUrl);
					swGenericAxisParamType.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the S, T and UUID attributes, then the inherited children and this type's own
		/// children. Each is optional but is recognised only in the order shown, and the reader
		/// must end on this element's end tag or a format error is reported.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else
				{
					if (xmlReader.LocalName == "T")
					{
						this.T = xmlReader.ReadContentAsString();
					}
					else
					{
						if (xmlReader.LocalName == "UUID")
						{
							this.Uuid = xmlReader.ReadContentAsString();
						}
					}
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// For a non-empty SHORT-NAME the next node must be text or the end tag. After the text
			// is read the reader sits on the end tag, and the Read after this block moves past it.
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "LONG-NAME")))
			{
				// Each structured child is created fresh, replacing any earlier value, and then
				// reads its own element.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DESC")))
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CATEGORY")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ADMIN-DATA")))
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "INTRODUCTION")))
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ANNOTATIONS")))
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					// Each annotation is added before its content is read. The loop stops at the
					// first node that is not an ANNOTATION element, and that node must be the
					// ANNOTATIONS end tag.
					while (((xmlReader.NodeType == XmlNodeType.Element) 
								&& (xmlReader.LocalName == "ANNOTATION")))
					{
						Annotation annotation = new Annotation(this);
						this.Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType == XmlNodeType.EndElement) 
								== false)
								|| (xmlReader.LocalName != "ANNOTATIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "VARIATION-POINT")))
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SW-GENERIC-AXIS-DESC")))
			{
				this.SwGenericAxisDesc = new DocumentationBlock();
				this.SwGenericAxisDesc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPES")))
			{
				// A self-closing list element adds nothing, and the Read after this block then
				// skips it.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == XmlNodeType.Element) 
								&& (xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE")))
					{
						SwGenericAxisParamType swGenericAxisParamType = new SwGenericAxisParamType(this);
						this.SwGenericAxisParamTypes.Add(swGenericAxisParamType);
						swGenericAxisParamType.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType == XmlNodeType.EndElement) 
								== false)
								|| (xmlReader.LocalName != "SW-GENERIC-AXIS-PARAM-TYPES"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SW-GENERIC-AXIS-PARAM-TYPES\'.");
					}
				}
				xmlReader.Read();
			}
			// Any node other than an end tag here, for example a child in an unexpected position,
			// is reported as a format error.
			if (((xmlReader.NodeType == XmlNodeType.EndElement) 
						== false))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
