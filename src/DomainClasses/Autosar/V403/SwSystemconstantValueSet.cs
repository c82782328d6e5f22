/*
 * Models a set of system constant values as an identifiable AUTOSAR package element, with an
 * optional variation point and a list of SwSystemconstValue entries. ReadFromXml parses the common
 * identifiable children, then VARIATION-POINT and SW-SYSTEMCONSTANT-VALUES, in a fixed order.
 * WriteAsXml lets the base write first and then appends those same two children in that order. The
 * value list is created on first access with this set as its parent, and each parsed value is
 * added to it before its own content is read. AcceptVisitor visits the same children within the
 * visitor's depth limit.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwSystemconstantValueSet : AutosarIdentifiableObject, ISwSystemconstantValueSet, IArPackage_Element
    {

        #region Constructors

        public SwSystemconstantValueSet() : base()
        {
        }
        public SwSystemconstantValueSet(IAutosarObjectBase parent) : base(parent)
        {
        }
        public SwSystemconstantValueSet(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Operations

        /// <summary>
        /// Visits this set, raises the level, then visits each present child while CurrentLevel is
        /// below MaxLevel. With CurrentLevel 1 and MaxLevel 3, the children are tested at level 2
        /// and visited. Each of them then tests its own children at level 3, and those are skipped.
        /// The level is lowered again at the end.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            // Calling the getter creates the empty collection if it does not exist yet; an empty
            // list is skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && SwSystemconstantValues.Count > 0)
            {
                SwSystemconstantValues.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }


        #region AddNew[ChildElementName_xxx] operations

        /// <summary>
        /// Replaces any existing variation point; the setter makes this set its parent.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        #endregion // AddNew[ChildElementName_xxx] operations

        /// <summary>
        /// Writes the content of an element the caller has opened. The base writes first, then
        /// VARIATION-POINT and SW-SYSTEMCONSTANT-VALUES follow in the order the reader expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            #region Attributes

            #endregion // Attributes

            #region Elements

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The wrapper element is written only for a non-empty list, and each value gets its
            // own SW-SYSTEMCONST-VALUE element in collection order.
            if (this.SwSystemconstantValues.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-SYSTEMCONSTANT-VALUES", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator SwSystemconstantValuesEnum = this.SwSystemconstantValues.GetEnumerator();
                while (SwSystemconstantValuesEnum.MoveNext())
                {
                    // The cast relies on the list holding SwSystemconstValue items, which is the
                    // element type of the SwSystemconstValueCollection the getter creates.
                    SwSystemconstValue item = (SwSystemconstValue)SwSystemconstantValuesEnum.Current;
                    xmlWriter.WriteStartElement("SW-SYSTEMCONST-VALUE", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            #endregion // Elements
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on the end tag, or
        /// on the element when it is self-closing, so the caller's next Read reaches the following
        /// sibling. The attributes S, T and UUID are kept, and all others are passed over.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Attributes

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
            // Moves back from the attributes to the element, so that IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();

            #endregion // Attributes

            #region Elements

            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read(); // first element: shortName, necessary for AUTOSAR identifiable objects

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Text or an immediate end tag is accepted here; anything else, such as a
                    // child element inside SHORT-NAME, is reported.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME end tag, or past a self-closing SHORT-NAME.
                xmlReader.Read();
            }

            // Children are matched only in this fixed order. A child that appears after one meant
            // to follow it matches no later test and reaches the final check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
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

            // CATEGORY follows the same text-only pattern as SHORT-NAME and is stored as a plain
            // string.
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
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // An empty ANNOTATIONS element skips the loop, and the Read after the block moves past
            // ANNOTATIONS in either case.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation value = new Annotation(this);
                        Annotations.Add(value);
                        value.ReadFromXml(xmlReader);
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

            // Each value is created with this set as parent. SwSystemconstantValues.Add then
            // changes its parent to the collection before ReadFromXml fills it in. Values already
            // in the list are kept, and the new ones are appended.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONST-VALUE")
                    {
                        SwSystemconstValue value = new SwSystemconstValue(this);
                        SwSystemconstantValues.Add(value);
                        value.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop stops at the first node that is not an SW-SYSTEMCONST-VALUE
                    // element, and that node must be the SW-SYSTEMCONSTANT-VALUES end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-SYSTEMCONSTANT-VALUES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-SYSTEMCONSTANT-VALUES'.");
                    }
                }
                xmlReader.Read();
            }

            #region Check for unparsed elements

            // Any child still unread here, whether unknown or out of order, is reported through
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

            #endregion // Check for unparsed elements

            #endregion // Elements
        }

        #endregion // Operations

        #region Properties

        private VariationPoint _variationPoint = null;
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
                    value.ParentElement = this;
            }
        }

        private ISwSystemconstValueCollection _swSystemconstantValues = null;
        public ISwSystemconstValueCollection SwSystemconstantValues
        {
            get
            {
                // Created on first access with this set as the collection's parent, so the getter
                // never returns null.
                if (_swSystemconstantValues == null)
                    _swSystemconstantValues = new SwSystemconstValueCollection(this);
                return _swSystemconstantValues;
            }
        }

        #endregion // Properties

    } // class SwSystemconstantValueSet

} // namespace
