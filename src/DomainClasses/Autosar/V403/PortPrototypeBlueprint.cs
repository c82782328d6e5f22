/*
 * Models a port prototype blueprint: an identifiable element with an optional variation point, an
 * optional short name pattern, a list of init values and a reference to a port interface. The init
 * value collection and the interface reference are created on first access, so their getters never
 * return null. The class walks its children for a visitor down to a depth limit, and it writes and
 * reads its XML children in one fixed order. The reader is a forward-only parser that tests each
 * known child element in turn and expects it only at its own position.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
	/// <summary>
	/// Name, description, admin data, introduction and annotations come from the base class; this
	/// class adds the blueprint-specific children.
	/// </summary>
	public class PortPrototypeBlueprint : AutosarIdentifiableObject, IPortPrototypeBlueprint, IAtpBlueprint, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{
		#region Constructors / Destructor

		/// <summary>
		/// Represents the <see cref="PortPrototypeBlueprint" /> class.
		/// </summary>
		public PortPrototypeBlueprint()
			: base()
		{
		}
	

		/// <summary>
		/// Represents the <see cref="PortPrototypeBlueprint" /> class.
		/// </summary>
		/// <param name="parent">Parent object of this object.</param>
		public PortPrototypeBlueprint(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Represents the <see cref="PortPrototypeBlueprint" /> class.
		/// </summary>
		/// <param name="shortName">ShortName.</param>
		public PortPrototypeBlueprint(string shortName)
			: base(shortName)
		{
		}

		#endregion Constructors / Destructor

		#region Methods

        /// <summary>
        /// Assigning a variation point makes this blueprint its ParentElement, so the child can
        /// navigate back up; assigning null only clears the field.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
		/// <summary>
		/// When the pattern is null, the SHORT-NAME-PATTERN element is left out of the XML.
		/// </summary>
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}

		/// <summary>
		/// The collection is created lazily with this blueprint as its parent. Reading Count here,
		/// as AcceptVisitor and WriteAsXml do, also creates it.
		/// </summary>
		public IPortPrototypeBlueprintInitValueCollection InitValues
		{
			get
			{
				if (_initValues == null)
					_initValues = new PortPrototypeBlueprintInitValueCollection(this);
                
				return _initValues;
			}
		}

		/// <summary>
		/// The reference is created lazily with this blueprint as parent, and ReadFromXml fills
		/// this same instance instead of replacing it.
		/// </summary>
		public PortInterfaceObjectRef InterfaceRef
		{
			get
			{
				if (_interfaceRef == null)
					_interfaceRef = new PortInterfaceObjectRef(this);
                
                return _interfaceRef;
			}
		}

        /// <summary>
        /// This replaces any existing variation point. It goes through the property setter, so the
        /// new object gets this blueprint as its parent.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
		
        
        #region Xml format

        /// <summary>
        /// The visitor sees this object first, then each present child in the same order as the
        /// XML. CurrentLevel is raised while the children are visited and restored at the end.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Children are visited only while the raised level is still below MaxLevel. For
            // example, with CurrentLevel 0 and MaxLevel 1 on entry, the level becomes 1 and every
            // child is skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (LongName != null)
                    LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Desc != null)
                    Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (AdminData != null)
                    AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                    Introduction.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                    Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                    VariationPoint.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (InitValues.Count > 0)
                    InitValues.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (InterfaceRef != null)
                    InterfaceRef.AcceptVisitor(visitor);
            }
            // The level is restored so that sibling objects visited after this one see the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Children are written after the base output in the order that ReadFromXml expects them:
        /// VARIATION-POINT, SHORT-NAME-PATTERN, INIT-VALUES and then INTERFACE-REF.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);


            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern.ToString());
                xmlWriter.WriteEndElement();
            }


            // An empty list writes no INIT-VALUES wrapper at all. Each item gets its own
            // PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE element inside the wrapper.
            if (InitValues.Count > 0)
            {
            xmlWriter.WriteStartElement("INIT-VALUES", XmlFormatHelpers.NamespaceUrl);
            // The foreach casts each item to the concrete PortPrototypeBlueprintInitValue class,
            // so an item of any other type in the list throws an InvalidCastException here.
            foreach (PortPrototypeBlueprintInitValue item in InitValues)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE", XmlFormatHelpers.NamespaceUrl);

                item.WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
            
            }


            // The lazily created reference is never null, so the reference is written only when a
            // target path has been set.
            if (InterfaceRef != null && !string.IsNullOrEmpty(InterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("INTERFACE-REF", XmlFormatHelpers.NamespaceUrl);
                InterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Each optional child is matched only at its own position. A known element that appears
        /// out of order is not consumed here and falls through to the final end-node check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    case "UUID":
                        this.Uuid = xmlReader.ReadContentAsString();
                        break;
                }
            }
            xmlReader.MoveToElement();

            // A self-closing blueprint has no children, and there is no end node to check.
            if (xmlReader.IsEmptyElement)
                return;

            // This steps from the start tag onto the first child node.
            xmlReader.Read();
            // For a non-empty SHORT-NAME, the reader reads the text and lands on the closing tag,
            // and the Read below leaves the element. For a self-closing tag, that Read leaves it
            // directly.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            } // if SHORT-NAME

            // A new MultilanguageLongName replaces any existing one. Its ReadFromXml ends on its
            // closing node, and the following Read moves on to the next sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // if LONG-NAME

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // if DESC

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            } // if CATEGORY

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // if ADMIN-DATA

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // if INTRODUCTION

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // Each annotation is added to the collection before it is read, so it already
                    // belongs to this blueprint while its own content is parsed.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    } // while ANNOTATION

                    // After the loop, the only node allowed is the closing ANNOTATIONS tag. Any
                    // other child element inside the wrapper is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            } // if ANNOTATIONS

            // Assigning through the property sets this blueprint as the parent before the
            // variation point reads its content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // if VARIATION-POINT

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            } // if SHORT-NAME-PATTERN

            // Items read here are appended to any init values already in the collection; the
            // collection is not cleared first.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE")
                    {
                        PortPrototypeBlueprintInitValue item = new PortPrototypeBlueprintInitValue(this);
                        InitValues.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    } // while PORT-PROTOTYPE-BLUEPRINT-INIT-VALUE

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUES")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUES'.");
                }
                xmlReader.Read();
            } // if INIT-VALUES

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERFACE-REF")
            {
                // The path is read into the reference that already exists, created by the getter,
                // instead of into a new one.
                InterfaceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // if INTERFACE-REF

            // This end node must be the blueprint's own closing tag. An unknown or out-of-order
            // child leaves the reader on an element, which is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion



		#endregion Methods

		#region Fields

        /// <summary>
        /// This field is set only through the VariationPoint property, which keeps the parent link.
        /// </summary>
        private VariationPoint _variationPoint;
        private string _shortNamePattern;
        /// <summary>
        /// This field stays null until InitValues is first read.
        /// </summary>
        private IPortPrototypeBlueprintInitValueCollection _initValues;
        private PortInterfaceObjectRef _interfaceRef;
	
		#endregion Fields
	}


}
