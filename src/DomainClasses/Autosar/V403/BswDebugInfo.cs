/*
 * Holds one debug-information element of the model: a list of local data-type elements, lists of
 * references to parameter and variable prototypes, and an optional variation point, on top of the
 * identifiable-object data kept by the base class. The three lists are created on first access
 * with this object as their parent. The variation point gets this object as its parent when it is
 * set. ReadFromXml and WriteAsXml walk the child elements in one fixed order, and AcceptVisitor
 * walks the same children under a depth limit. The string indexer resolves short names only among
 * the local data-type elements.
 */
using System.Collections;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class BswDebugInfo : AutosarIdentifiableObject, IBswDebugInfo
    {
        private IImplementationDataTypeElementCollection _localDebugDatas;
        /// <summary>
        /// Never returns null: the first read creates an empty collection owned by this object, so
        /// even the Count checks in AcceptVisitor and WriteAsXml allocate it.
        /// </summary>
        public IImplementationDataTypeElementCollection LocalDebugDatas
        {
            get
            {
                if (_localDebugDatas == null)
                {
                    _localDebugDatas = new ImplementationDataTypeElementCollection(this);
                }
                return _localDebugDatas;
            }
        }

        private IParameterDataPrototypeObjectRefCollection _parameterAccessedForDebugRefs;
        /// <summary>
        /// Same lazy rule as LocalDebugDatas; items are written and read under
        /// PARAMETER-ACCESSED-FOR-DEBUG-REF tags.
        /// </summary>
        public IParameterDataPrototypeObjectRefCollection ParameterAccessedForDebugRefs
        {
            get
            {
                if (_parameterAccessedForDebugRefs == null)
                {
                    _parameterAccessedForDebugRefs = new ParameterDataPrototypeObjectRefCollection(this);
                }
                return _parameterAccessedForDebugRefs;
            }
        }

        private IVariableDataPrototypeObjectRefCollection _variableAccessedForDebugRefs;
        /// <summary>
        /// Created on first access like the other lists; its items must be
        /// VariableDataPrototypeObjectRef instances, since WriteAsXml casts each item to that type.
        /// </summary>
        public IVariableDataPrototypeObjectRefCollection VariableAccessedForDebugRefs
        {
            get
            {
                if (_variableAccessedForDebugRefs == null)
                {
                    _variableAccessedForDebugRefs = new VariableDataPrototypeObjectRefCollection(this);
                }
                return _variableAccessedForDebugRefs;
            }
        }

        /// <summary>
        /// Optional and not lazily created, so it stays null until it is set, read from XML or made
        /// by AddNewVariationPoint.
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
                // Setting null just clears the field; a previously held variation point keeps its
                // old ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }



        #region Constructorren
        /// <summary>
        /// Constructor
        /// </summary>
        public BswDebugInfo() 
        {
        }

        /// <summary>
        /// Constructor with parent parameter.
        /// </summary>
        /// <param name="parent"></param>
        public BswDebugInfo(IAutosarObjectBase parent) : base (parent) 
        {
        }

        /// <summary>
        /// Constructor with shortName parameter.
        /// </summary>
        /// <param name="shortName"></param>
        public BswDebugInfo(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Visits this object first, then its non-empty children one level deeper; each child is
        /// skipped once CurrentLevel, as it stands after the increment, is not below MaxLevel. For
        /// example, with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1 and no child
        /// is visited, so only this node is seen.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Children are visited in the same order as they appear in the XML: header parts
            // first, then the debug lists, then the variation point.
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) { LongName.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) { Desc.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) { AdminData.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) { Introduction.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) { Annotations.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && LocalDebugDatas.Count > 0) { LocalDebugDatas.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && ParameterAccessedForDebugRefs.Count > 0) { ParameterAccessedForDebugRefs.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariableAccessedForDebugRefs.Count > 0) { VariableAccessedForDebugRefs.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor); }

            // Restores the level so the caller's next sibling is checked against the same depth as
            // this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write the XML into.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class output comes first, so the elements written below follow it inside
            // the element the caller has opened.
            base.WriteAsXml(xmlWriter);
            // A wrapper element is written only for a non-empty list, so an empty list leaves no
            // trace in the output and reads back as empty.
            if (LocalDebugDatas.Count > 0)
            {
                xmlWriter.WriteStartElement("LOCAL-DEBUG-DATAS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator1 = LocalDebugDatas.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    // The cast requires every item to be an ImplementationDataTypeElement; an item
                    // of any other class would throw InvalidCastException here.
                    ImplementationDataTypeElement el; el = (ImplementationDataTypeElement)enumerator1.Current;
                    // This class opens and closes the item tag; the item writes only its own
                    // content into it.
                    xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                    el.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ParameterAccessedForDebugRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("PARAMETER-ACCESSED-FOR-DEBUG-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator1 = ParameterAccessedForDebugRefs.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    ParameterDataPrototypeObjectRef el; el = (ParameterDataPrototypeObjectRef)enumerator1.Current;
                    xmlWriter.WriteStartElement("PARAMETER-ACCESSED-FOR-DEBUG-REF", XmlFormatHelpers.NamespaceUrl);
                    el.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariableAccessedForDebugRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("VARIABLE-ACCESSED-FOR-DEBUG-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator1 = VariableAccessedForDebugRefs.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    VariableDataPrototypeObjectRef el; el = (VariableDataPrototypeObjectRef)enumerator1.Current;
                    xmlWriter.WriteStartElement("VARIABLE-ACCESSED-FOR-DEBUG-REF", XmlFormatHelpers.NamespaceUrl);
                    el.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written last, matching the position where ReadFromXml looks for VARIATION-POINT.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read the XML from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads only the S, T and UUID attributes; any other attribute is passed over without
            // error.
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

            // Returns from the attribute walk to the element itself, which IsEmptyElement and Read
            // need.
            xmlReader.MoveToElement();
            // A self-closing element has no children; the reader stays on it and the caller's next
            // Read moves past it.
            if (xmlReader.IsEmptyElement) return;

            // Moves to the first child node. The checks below compare NodeType directly, so a
            // reader that reports whitespace nodes would make each optional element look absent.
            xmlReader.Read();
            // Each optional child is matched only in this fixed order; an element out of order
            // fails every later check and reaches the final EndElement check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Accepts a text node or an immediate end tag, as in an empty SHORT-NAME
                    // written with open and close tags; anything else, such as a nested element,
                    // is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the closing tag, or past the self-closing element, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                // The Read after the call assumes the child leaves the reader on its own closing
                // tag, the position this method itself ends on.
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
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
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
                    // Collects consecutive ANNOTATION elements; the loop stops at the first node
                    // that is not one, which must then be the ANNOTATIONS end tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation el; el = new Annotation(this);
                        // Added with this object as parent before its content is read, so it is
                        // already in the list while ReadFromXml fills it.
                        Annotations.Add(el);
                        el.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-DEBUG-DATAS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT")
                    {
                        // Same pattern as the annotations: for example, three
                        // IMPLEMENTATION-DATA-TYPE-ELEMENT children run this body three times,
                        // then the reader stands on the LOCAL-DEBUG-DATAS end tag.
                        ImplementationDataTypeElement el; el = new ImplementationDataTypeElement(this);
                        LocalDebugDatas.Add(el);
                        el.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "LOCAL-DEBUG-DATAS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LOCAL-DEBUG-DATAS'.");
                    }
                }
                // Leaves the wrapper, whether it was empty or held items, so the next list's check
                // starts on the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-ACCESSED-FOR-DEBUG-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-ACCESSED-FOR-DEBUG-REF")
                    {
                        // Each reference item is created with this object as parent and appended
                        // in document order.
                        ParameterDataPrototypeObjectRef el; el = new ParameterDataPrototypeObjectRef(this);
                        ParameterAccessedForDebugRefs.Add(el);
                        el.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PARAMETER-ACCESSED-FOR-DEBUG-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PARAMETER-ACCESSED-FOR-DEBUG-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-ACCESSED-FOR-DEBUG-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-ACCESSED-FOR-DEBUG-REF")
                    {
                        VariableDataPrototypeObjectRef el; el = new VariableDataPrototypeObjectRef(this);
                        VariableAccessedForDebugRefs.Add(el);
                        el.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VARIABLE-ACCESSED-FOR-DEBUG-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VARIABLE-ACCESSED-FOR-DEBUG-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new instance is always created here, replacing any variation point set
                // earlier; the setter makes this object its parent.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The reader must end on this element's own closing tag; the caller's Read then moves
            // beyond it.
            if (xmlReader.NodeType != XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }
        #endregion

        #region Interface methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one parented to this object and
        /// returns it.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }



        /// <summary>
        /// Gets an identifiable object from the current collection by its short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookup here covers only the local debug data elements, not the
                // parameter or variable references.
                return LocalDebugDatas[shortName];
            }
           
        }

        #endregion
    }
}
