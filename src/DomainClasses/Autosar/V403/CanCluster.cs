/*
 * Models a CAN cluster as an identifiable model element with an optional variation point and a
 * list of conditional variants. The base class supplies the identity and documentation members,
 * and this class adds the two child kinds to visiting, writing and reading. AcceptVisitor walks
 * the children depth-first up to the visitor's level limit. WriteAsXml and ReadFromXml must agree
 * on the element names and their fixed order (VARIATION-POINT, then CAN-CLUSTER-VARIANTS holding
 * CAN-CLUSTER-CONDITIONAL items) so a written cluster can be read back.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class CanCluster : AutosarIdentifiableObject, ICanCluster, IArPackage_Element
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the CanCluster class.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to null.
        /// </summary>
        public CanCluster()
		{
		}

        /// <summary>
		/// Initializes a new instance of the CanCluster class and specifies the parent object.
		/// To make this instance accessible in the underlying object model, the ParentElement property is set to the parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public CanCluster(IAutosarObjectBase parent)
			: base(parent)
		{
		}

        /// <summary>
        /// Initializes a new instance of the CanCluster class using the value of the ShortName property.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to null.
        /// </summary>
        /// <param name="shortName">
        /// Initializes the ShortName property of the CanCluster instance.
        /// </param>
        public CanCluster(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties

		/// <summary>
		/// Optional child that is null until assigned, created by AddNewVariationPoint or read from
		/// XML.
		/// </summary>
		private VariationPoint _variationPoint;
		public VariationPoint VariationPoint
		{
			get
			{
                return _variationPoint;
			}
			set
			{
                _variationPoint = value;
                // A null assignment just clears the child. A non-null value is re-parented to this
                // cluster so upward navigation from it reaches here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}

        private ICanClusterConditionalCollection _canClusterVariants;
		public ICanClusterConditionalCollection CanClusterVariants
		{
			get
			{
				// Created on first access and owned by this cluster, so callers never see null.
				// The Count checks in AcceptVisitor and WriteAsXml therefore create an empty
				// collection as a side effect.
				if (_canClusterVariants == null)
				{
					_canClusterVariants = new CanClusterConditionalCollection(this);
				}
				return _canClusterVariants;
			}
		}
		#endregion
        
        #region Methods

        /// <summary>
        /// Adds a child element of the type VariationPoint.
        /// </summary>
        /// <returns>New child element of type VariationPoint.</returns>
        public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
        {
            // Goes through the setter so the new object gets this cluster as parent; any existing
            // variation point is replaced.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Used to implement the Visitor pattern for Autosar object model.
        /// </summary>
        /// <param name="visitor">The visitor object used to parse the Autosar object model.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the limit check, so the limit counts this node. For
            // example, entering with CurrentLevel 0 and MaxLevel 1 raises it to 1, and 1 < 1 is
            // false, so only the cluster itself is visited.
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }

                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }

                if (this.AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }

                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }

                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }

                if (this.VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }

                if (this.CanClusterVariants.Count > 0)
                {
                    this.CanClusterVariants.AcceptVisitor(visitor);
                }
            }
            // Restores the level so siblings visited next by the caller are checked at the same
            // depth as this cluster.
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base output comes first because XML child order is fixed and the
            // cluster-specific elements follow the inherited ones.
            base.WriteAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty variant list writes nothing, not even an empty wrapper element.
            if (this.CanClusterVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-CLUSTER-VARIANTS", XmlFormatHelpers.NamespaceUrl);

                // Each item writes only its own content; the CAN-CLUSTER-CONDITIONAL wrapper is
                // written here, matching the name the reader looks for.
                foreach (CanClusterConditional item in this.CanClusterVariants)
                {
                    xmlWriter.WriteStartElement("CAN-CLUSTER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the cluster's start element. Unknown attributes are skipped.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attribute nodes to the element so IsEmptyElement describes the
            // element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no children. The reader stays on it, and the caller's
            // next Read moves past it.
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

			// Each optional child is tried once in fixed order. An element that appears out of
			// that order matches no later block and ends in the final EndElement check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// An element with empty content such as <SHORT-NAME></SHORT-NAME> lands
					// directly on EndElement, which is accepted and yields an empty string.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				// Moves past the closing tag, or past the self-closing element, onto the next
				// sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				// The child reader stops on the child's own end tag, so one Read is needed to
				// reach the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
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

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation item = new Annotation(this);
						// The item is added before it is filled, so it is already in the model
						// while its content is parsed.
						this.Annotations.Add(item);

						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CLUSTER-VARIANTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CLUSTER-CONDITIONAL")
					{
						// The constructor's parent is replaced when the collection's Add sets
						// ParentElement to the collection itself.
						CanClusterConditional item = new CanClusterConditional(this);
						this.CanClusterVariants.Add(item);

						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// The loop stops at the first element that is not a CAN-CLUSTER-CONDITIONAL.
					// Anything other than the wrapper's closing tag is reported as a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CAN-CLUSTER-VARIANTS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CAN-CLUSTER-VARIANTS'.");
					}
				}
				xmlReader.Read();
			}
            // After all optional children the reader must be on the cluster's closing tag.
            // Leftover or misordered content is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion

    }
}
