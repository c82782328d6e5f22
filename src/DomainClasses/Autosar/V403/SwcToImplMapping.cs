/*
 * Ties a component implementation reference to a list of component-in-system instance references
 * and moves that mapping between the object model and AUTOSAR XML. On top of the identifiable base
 * data it owns the implementation reference and the instance reference list, both created lazily
 * and parented to this object, plus an optional variation point. AcceptVisitor, WriteAsXml and
 * ReadFromXml walk these parts in the same fixed order, and ReadFromXml requires the XML children
 * to appear in that order.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcToImplMapping : AutosarIdentifiableObject, ISwcToImplMapping
    {
        #region Private Fields

        /// <summary>
        /// Created by the ComponentImplementationRef getter; ReadFromXml fills this same instance
        /// rather than replacing it.
        /// </summary>
        private SwcImplementationObjectRef _componentImplementationRef;
        private IComponentInSystemInstanceRefCollection _componentIrefs;
        /// <summary>
        /// Optional; stays null until assigned, and WriteAsXml and AcceptVisitor skip it while
        /// null.
        /// </summary>
        private VariationPoint _variationPoint;

        #endregion

        #region Public Constructors

        public SwcToImplMapping()
            : base()
        {
        }
    
        public SwcToImplMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        public SwcToImplMapping(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Public Properties

        public SwcImplementationObjectRef ComponentImplementationRef
        {
            get
            {
                // Creating on first read means callers never get null, and the new reference is
                // parented to this mapping.
                if (_componentImplementationRef == null)
                {
                    _componentImplementationRef = new SwcImplementationObjectRef(this);
                }

                return _componentImplementationRef;
            }
        }

        public IComponentInSystemInstanceRefCollection ComponentIrefs
        {
            get
            {
                if (_componentIrefs == null)
                {
                    _componentIrefs = new ComponentInSystemInstanceRefCollection(this);
                }

                return _componentIrefs;
            }
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning a point reparents it to this mapping; assigning null clears the field and
            // leaves the old point's parent untouched.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces any existing variation point with a fresh, empty one already parented here, and
        /// returns it for filling.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        #endregion

        #region Overriden methods of AutosarIdentifiableObject

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // One increment covers all children, and each is checked against MaxLevel separately.
            // Example: CurrentLevel 2 and MaxLevel 3 on entry gives 3, so no child is visited; the
            // decrement on exit restores 2.
            visitor.CurrentLevel++;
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
                // Collections are visited only when non-empty; Annotations is inherited from the
                // base class.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ComponentImplementationRef != null)
                {
                    ComponentImplementationRef.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ComponentIrefs.Count > 0)
                {
                    ComponentIrefs.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
    
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The reference is written only when its TargetPath is non-empty, so a reference
            // created by the lazy getter but never set produces no element.
            if (ComponentImplementationRef != null && !String.IsNullOrEmpty(ComponentImplementationRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPONENT-IMPLEMENTATION-REF", XmlFormatHelpers.NamespaceUrl);
                ComponentImplementationRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each instance reference gets its own COMPONENT-IREF element inside a single
            // COMPONENT-IREFS wrapper; an empty list writes neither.
            if (ComponentIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = ComponentIrefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ComponentInSystemInstanceRef referrable = (ComponentInSystemInstanceRef)enumerator.Current;
                    xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
                    referrable.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Besides S and T this level also keeps the UUID attribute; MoveToElement then returns
            // to the element node.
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
            }

            xmlReader.MoveToElement();

            // A self-closing mapping element has no children, so nothing beyond the attributes is
            // read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // From here each optional child is matched only at its own position; a child that
            // appears earlier than expected matches no later check and ends at the final end-tag
            // test.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Text or an immediate end tag is accepted; on an end tag ReadContentAsString
                    // returns an empty string, so an open-close pair with no text sets ShortName
                    // to empty while a self-closing SHORT-NAME leaves it unchanged.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsString leaves the reader on the end tag, and the Read below
                    // moves past it.
                    ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // LONG-NAME, DESC, ADMIN-DATA and INTRODUCTION each replace any existing object
                // with a freshly read one.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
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

                    Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Items are appended to what the collection already holds, so reading into
                        // a used mapping adds to its old entries.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IMPLEMENTATION-REF")
            {
                // The existing lazily created reference reads the element itself; unlike the other
                // children no new object is made.
                ComponentImplementationRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
                    {
                        // Each instance reference is built with this mapping as parent and added
                        // before it reads its content.
                        ComponentInSystemInstanceRef componentIref = new ComponentInSystemInstanceRef(this);
                        ComponentIrefs.Add(componentIref);
                        componentIref.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Anything other than the COMPONENT-IREFS end tag after the last item, such as
                    // a differently named child, is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPONENT-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPONENT-IREFS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            #endregion

            // The reader must now be on the mapping's end tag, where the caller's next Read
            // expects it; any leftover child is reported through HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
