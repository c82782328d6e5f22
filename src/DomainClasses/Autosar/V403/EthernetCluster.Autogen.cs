/*
 * Holds a cluster element with an optional variation point and a list of conditional variants, and
 * converts it to and from XML. Like other identifiable elements, it handles the inherited
 * attributes and children first and then its own children in schema order. ReadFromXml, WriteAsXml
 * and AcceptVisitor all handle VariationPoint before EthernetClusterVariants. The variant
 * collection is created on first access and is never null, while VariationPoint stays null until
 * it is set, added or read.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.V403;
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml;

	
	public class EthernetCluster : AutosarIdentifiableObject, IEthernetCluster, IArPackage_Element
	{
		/// <summary>
		/// Null unless it is assigned, created by AddNewVariationPoint or read from a
		/// VARIATION-POINT element.
		/// </summary>
		private VariationPoint _variationPoint;
		/// <summary>
		/// Created on first read of EthernetClusterVariants with this cluster as parent.
		/// </summary>
		private IEthernetClusterConditionalCollection _ethernetClusterVariants;

		public EthernetCluster() : base()
		{
		}

		public EthernetCluster(IAutosarObjectBase parent) : base(parent)
		{
		}

		public EthernetCluster(string shortName) : base(shortName)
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
				// Null is stored as given; a non-null point is reparented to this cluster.
				this._variationPoint = value;
				if((value != null))
				{
					value.ParentElement = this;
				}
			}
		}

		public IEthernetClusterConditionalCollection EthernetClusterVariants
		{
			get
			{
				// Lazy creation means the getter never returns null, but simply reading it
				// allocates an empty collection.
				if ((this._ethernetClusterVariants == null))
				{
					this._ethernetClusterVariants = new EthernetClusterConditionalCollection(this);
				}
				return this._ethernetClusterVariants;
			}
		}
		/// <summary>
		/// Discards any existing point; the property setter makes this cluster the parent of the
		/// new one.
		/// </summary>
		public VariationPoint AddNewVariationPoint() 
		{
	        this.VariationPoint = new VariationPoint();
	        return this.VariationPoint;
	    }
		
		#region IAcceptVisitor implementation
		/// <summary>
		/// Calls Visit on the cluster before its children, raises CurrentLevel for the children and
		/// restores it at the end, so the caller's level is unchanged. Every child is guarded by
		/// CurrentLevel &lt; MaxLevel. For example, a visitor entering at level 2 with MaxLevel 3
		/// visits the cluster and then, at level 3, none of its children.
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);


			if ((visitor.CurrentLevel < visitor.MaxLevel))
			{
				if ((this.LongName != null))
				{
					this.LongName.AcceptVisitor(visitor);
				}
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel))
			{
				if ((this.Desc != null))
				{
					this.Desc.AcceptVisitor(visitor);
				}
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel))
			{
				if ((this.AdminData != null))
				{
					this.AdminData.AcceptVisitor(visitor);
				}
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel))
			{
				if ((this.Introduction != null))
				{
					this.Introduction.AcceptVisitor(visitor);
				}
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel))
			{
				// Empty collections are skipped rather than visited.
				if ((this.Annotations.Count > 0))
				{
					this.Annotations.AcceptVisitor(visitor);
				}
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel))
			{
				if ((this.VariationPoint != null))
				{
					this.VariationPoint.AcceptVisitor(visitor);
				}
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel))
			{
				// Reading the property here creates the variant collection if it did not exist
				// yet.
				if ((this.EthernetClusterVariants.Count > 0))
				{
					this.EthernetClusterVariants.AcceptVisitor(visitor);
				}
			}


			visitor.CurrentLevel = (visitor.CurrentLevel - 1);

		}
		#endregion



		#region XML serialization
        /// <summary>
        /// The caller writes the enclosing tags, just as this method does for each variant. The
        /// base call comes first so that inherited content precedes VARIATION-POINT and
        /// ETHERNET-CLUSTER-VARIANTS, which is the order ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            /*
                <xsd:complexType name="ETHERNET-CLUSTER">
                    <xsd:sequence>
                        <xsd:element form="qualified" ref="VARIATION-POINT" minOccurs="0"/>
                        <xsd:element form="unqualified" ref="ETHERNET-CLUSTER-VARIANTS" minOccurs="0"/>
                    </xsd:sequence>
                    <xsd:attribute name="S" type="xsd:string" use="optional"/>
                    <xsd:attribute name="T" type="xsd:string" use="optional"/>
                    <xsd:attribute name="UUID" type="xsd:string" use="optional"/>
                </xsd:complexType>
            */

			base.WriteAsXml(xmlWriter);

			// VARIATION-POINT
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// ETHERNET-CLUSTER-VARIANTS
			if (this.EthernetClusterVariants.Count > 0)
			{
				// With no variants the wrapper is left out; otherwise each variant is written
				// inside its own ETHERNET-CLUSTER-CONDITIONAL element, in collection order.
				xmlWriter.WriteStartElement("ETHERNET-CLUSTER-VARIANTS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator = this.EthernetClusterVariants.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The non-generic enumerator yields objects, so each entry is cast to
					// EthernetClusterConditional before it writes its own content.
					EthernetClusterConditional item = (EthernetClusterConditional)enumerator.Current;
					xmlWriter.WriteStartElement("ETHERNET-CLUSTER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

        /// <summary>
        /// Expects the reader on the cluster's start tag and leaves it on the end tag for the
        /// caller to step past. After the attributes, optional children are accepted only in the
        /// order SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
        /// VARIATION-POINT, ETHERNET-CLUSTER-VARIANTS. Each block runs only if the current node is
        /// that element, so a misplaced element falls through to the final end-tag check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            /*
                <xsd:complexType name="ETHERNET-CLUSTER">
                    <xsd:sequence>
                        <xsd:element form="qualified" ref="VARIATION-POINT" minOccurs="0"/>
                        <xsd:element form="unqualified" ref="ETHERNET-CLUSTER-VARIANTS" minOccurs="0"/>
                    </xsd:sequence>
                    <xsd:attribute name="S" type="xsd:string" use="optional"/>
                    <xsd:attribute name="T" type="xsd:string" use="optional"/>
                    <xsd:attribute name="UUID" type="xsd:string" use="optional"/>
                </xsd:complexType>
            */

            while (xmlReader.MoveToNextAttribute())
            {
                // S, T and UUID are taken in any order; other attributes are skipped.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();

            // A self-closing cluster has no children, so parsing ends on the start tag with only
            // the attributes set.
            if ((xmlReader.IsEmptyElement == true))
            {
                return;
            }

            xmlReader.Read();

            // SHORT-NAME
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();	// forward to inner text node
                    // Accepting an end tag here allows a SHORT-NAME written with separate open and
                    // close tags and no text.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Reading the content moves the reader off the text and onto the SHORT-NAME
                    // end tag, which the following Read leaves.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();	// forward to closing tag
            }

            // LONG-NAME
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // DESC
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // CATEGORY
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();	// forward to inner text node
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();	// forward to closing tag
            }

            // ADMIN-DATA
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // INTRODUCTION
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // ANNOTATIONS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                // A self-closing ANNOTATIONS has no end tag, so the single Read below steps past
                // it. Otherwise the loop must stop on the ANNOTATIONS end tag, which that Read
                // then leaves.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();	// forward to closing tag
            }

            // VARIATION-POINT
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Replaces any earlier point; the setter reparents the new one to this cluster.
                this.VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // ETHERNET-CLUSTER-VARIANTS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-CLUSTER-VARIANTS")
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-CLUSTER-CONDITIONAL")
                    {
                        // Each variant is added to the collection before it parses itself, and the
                        // Read after it moves from its end tag to the next sibling. The loop stops
                        // at the first node that is not an ETHERNET-CLUSTER-CONDITIONAL element.
                        EthernetClusterConditional item = new EthernetClusterConditional(this);
                        this.EthernetClusterVariants.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ETHERNET-CLUSTER-VARIANTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ETHERNET-CLUSTER-VARIANTS'.");
                    }
                }
                xmlReader.Read();	// forward to closing tag
            }

            // Only the cluster's end tag may follow the recognised children; unknown or
            // out-of-order elements are reported here.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
		#endregion	// XML serialization
	}
}
