/*
 * A Collection model object holds an optional VariationPoint and a list of element references, and
 * sits on top of the identifiable-object data it inherits (short name, long name, description,
 * category, admin data, introduction, annotations). AcceptVisitor passes a visitor over these
 * children, limited in depth by the visitor's CurrentLevel and MaxLevel. WriteAsXml runs the base
 * writer first and then appends VARIATION-POINT and ELEMENT-REFS. ReadFromXml reads the
 * attributes, then expects the child elements in one fixed order, each of them optional, and
 * finishes on the closing tag. Children created here are linked back through ParentElement.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>This element groups a number of packageable elements. It is used in table data of the m2 section.</para>
    /// <para>Tags: atp.Status=draft</para>
    /// </summary>
    public class Collection : AutosarIdentifiableObject, ICollection, IArPackage_Element
    {
        #region Fields
        /// <summary>
        /// Null means no variation point is set, so none is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Stays null until ElementRefs is first read, which creates it.
        /// </summary>
        private ICollectableElementObjectRefCollection _elementRefs;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Collection"/> class.
        /// </summary> 
        public Collection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Collection"/> class.
        /// </summary>
        /// <param name="parent">The parent object that contains this object.</param>
        public Collection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Collection"/> class.
        /// </summary>
        /// <param name="shortName">Value for ShortName.</param>
        public Collection(String shortName):
            base(shortName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets <see cref="VariationPoint"/> property.
        /// <para>Variation Point Specification.</para>
        /// </summary>
        public VariationPoint VariationPoint 
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is assigned first and the new value's ParentElement is then pointed
                // here; assigning null clears the field and does not change the old value's parent
                // link.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets/Sets <see cref="ICollectableElementObjectRefCollection"/> property.
        /// <para>Elements of the collection.</para>
        /// </summary>
        public ICollectableElementObjectRefCollection ElementRefs
        {
            get
            {
                // Because of lazy creation the getter never returns null, so callers can read
                // Count directly. Reading Count in AcceptVisitor or WriteAsXml therefore creates
                // an empty collection whose parent is this object.
                if (_elementRefs == null)
                {
                    _elementRefs = new CollectableElementObjectRefCollection(this);
                }
                return _elementRefs;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates and sets a new instance of <see cref="VariationPoint"/>.
        /// </summary>
        /// <returns>The newly initialized instance</returns> 
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter so the new instance gets its ParentElement; any
            // earlier variation point is replaced.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint ;
        }

        /// <summary>
        /// Allows implementation of the visitor design pattern.
        /// </summary>
        /// <param name="visitor">Arbitrary visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised once for all children and lowered at the end, so every child is
            // checked at this node's level plus one. Example: starting at CurrentLevel 0 with
            // MaxLevel 1, the level becomes 1, 1 < 1 is false, and only this node is visited.
            visitor.CurrentLevel++;

            // Each child repeats the depth test before it is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Empty collections are skipped; they are not visited as a container.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ElementRefs.Count > 0)
                {
                    ElementRefs.AcceptVisitor(visitor);
                }
            }

            // Restores the level so that siblings visited after this node are checked at the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write this object as XML using an <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> that is used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writer runs first; the two elements written below come after its output, in
            // the order ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);

            //VariationPoint
            if (VariationPoint != null)
            {
                // The wrapper element is written here, and VariationPoint.WriteAsXml writes only
                // the content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            //ElementRefs
            if (ElementRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("ELEMENT-REFS", XmlFormatHelpers.NamespaceUrl);
                // Each item is cast to CollectableElementObjectRef, so the collection must hold
                // that concrete type, or the cast throws.
                foreach (object item in ElementRefs)
                {
                    var collectableElementObjectRef = (CollectableElementObjectRef) item;
                    xmlWriter.WriteStartElement("ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                    collectableElementObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // If the collection is empty, no ELEMENT-REFS wrapper is written at all.
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read information from an XML file using the specified <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> that is used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S, T and UUID are recognised; any other attribute is passed over without
                // effect.
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // Returns from the attribute nodes to the element itself, so IsEmptyElement refers to
            // the element. For an empty element the reader stays on it and the caller advances.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // nothing left to read
                return;
            }
            // Steps onto the first child. Each section below tests the current node, and after
            // reading calls Read to step past that child's end, so the next section sees the next
            // sibling. An element out of order matches no section and reaches the final end-tag
            // check.
            xmlReader.Read();

            // ShortName
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // After the text is consumed the reader is on the SHORT-NAME end tag, and the
                    // Read that follows steps past it. For a self-closing SHORT-NAME only that
                    // Read runs.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) // an empty element is allowed
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // LongName
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each child reader starts on its own start tag and, when it follows the same
                // pattern as this method, ends on its end tag; the following Read moves to the
                // next sibling.
                LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Desc
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Category
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) // an empty element is allowed
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // AdminData
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Introduction
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Annotations
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is created with this object as parent and added before it
                        // reads itself.
                        var annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // When the loop stops on anything other than the closing ANNOTATIONS tag, the
                    // error is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            // VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // ElementRefs
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-REF")
                    {
                        // Each reference is added to ElementRefs before it reads its own content,
                        // just like the annotations.
                        var collectableElementObjectRef = new V403.CollectableElementObjectRef(this);
                        ElementRefs.Add(collectableElementObjectRef);
                        collectableElementObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any child other than ELEMENT-REF inside the wrapper ends the loop and is
                    // reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ELEMENT-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ELEMENT-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            // The reader must now be on this element's closing tag. Unknown or misordered children
            // fail here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
