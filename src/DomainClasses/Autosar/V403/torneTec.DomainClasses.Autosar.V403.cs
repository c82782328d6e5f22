/*
 * Models several AUTOSAR schema elements as objects that read and write themselves as XML: a pool
 * of FlexRay TP PDUs with its N-PDU references and an optional variation point, a collection of
 * such pools indexed by short name, a typed reference to a pool, and small value elements for a
 * float, a float variation point and a footnote text. Each ReadFromXml starts on the element's
 * start tag. It takes S, T and any element-specific attributes, walks the child nodes in a fixed
 * order, and reports a format error unless it ends on the matching end tag. Each WriteAsXml lets
 * the base class write first and then adds attributes, text or child elements. The caller writes
 * the element's own start and end tags, as the pool does for every N-PDU-REF and VARIATION-POINT
 * it writes.
 */
using System;
using System.Xml;
using System.Collections;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    #region Structures

    /// <summary>
    /// Pool of all FlexRay TP PDUs handled by the communication stack.<P>&nbsp;</P>
    /// </summary>
    public class FlexrayTpPduPool : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, IFlexrayTpPduPool
    {
        /// <summary>
        /// Stays null until the NPduRefs property is first read, so code in this class reaches it
        /// through that property.
        /// </summary>
        INPduObjectRefCollection _nPduRefs;
        /// <summary>
        /// Null means no VARIATION-POINT is written or visited.
        /// </summary>
        VariationPoint _variationPoint;

        #region Initialization
        public FlexrayTpPduPool()
            : base()
        {
        }

        public FlexrayTpPduPool(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public FlexrayTpPduPool(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The first read creates an empty collection owned by this pool, so callers never get
        /// null. AcceptVisitor and WriteAsXml read Count through this property, so they create the
        /// collection even when nothing was ever added.
        /// </summary>
        public INPduObjectRefCollection NPduRefs
        {
            get
            {
                if (_nPduRefs == null)
                    _nPduRefs = new torneTec.DomainClasses.Autosar.V403.NPduObjectRefCollection(this);

                return _nPduRefs;
            }
        }

        /// <summary>
        /// This element specifies all possible variants of the object in a variant handling context.
        /// This element is mutually exclusive with any other <V>VARIATION-POINT</V> element within the same element.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Links the new point back to this pool. Assigning null clears the field but leaves
            // the previous point's ParentElement as it was.
            set
            {
                _variationPoint = value;

                if (value != null)
                    value.ParentElement = this;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces any existing variation point with a new one and returns it, already parented
        /// through the setter.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion


        /// <summary>
        /// Visits the pool itself unconditionally, then raises CurrentLevel by one for its
        /// children. Each child is visited only while CurrentLevel is still below MaxLevel. For
        /// example, with CurrentLevel 0 and MaxLevel 1 the level becomes 1 and no child is visited.
        /// With MaxLevel 2, every present child is visited at level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
                LongName.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
                Desc.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
                AdminData.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor);

            // Annotations and NPduRefs count as absent when empty rather than when null.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (NPduRefs.Count > 0))
                NPduRefs.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (_variationPoint != null))
                _variationPoint.AcceptVisitor(visitor);

            // Restores the level so that siblings visited after this pool start at the same depth.
            // An exception from a child skips this step.
            visitor.CurrentLevel--;
        }



        #region IXmlFormat members
        /// <summary>
        /// Writes the base content, then the N-PDU-REFS wrapper only if there is at least one
        /// reference, each reference inside its own N-PDU-REF element, and then the optional
        /// VARIATION-POINT. This order is the same order in which ReadFromXml looks for these
        /// children.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (NPduRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("N-PDU-REFS", XmlFormatHelpers.NamespaceUrl);

                foreach (NPduObjectRef curNPduRef in NPduRefs)
                {
                    xmlWriter.WriteStartElement("N-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                    curNPduRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (_variationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                _variationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads children in this order: SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
        /// INTRODUCTION, ANNOTATIONS, N-PDU-REFS, VARIATION-POINT. Each optional child is taken
        /// only if it is the current node. A child that appears out of order matches none of the
        /// later checks and ends in the final end-tag error. After each child, the reader is moved
        /// one node past that child.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Unknown attributes are skipped without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }

            // Moves back from the last attribute to the element itself, so that IsEmptyElement
            // refers to the element. A self-closing pool has no children, and the reader is left
            // on it.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;
            // Steps onto the first child node.
            xmlReader.Read();

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // An empty SHORT-NAME element leaves ShortName unchanged. Otherwise the reader
                // moves onto the text, and ReadContentAsString consumes it and stops on the end
                // tag.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // An end tag right away is accepted, and ReadContentAsString then yields an
                    // empty string.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }

                // Moves past the SHORT-NAME end tag, or past the empty element, to the next
                // sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // Hands the reader to the child positioned on its start tag, the same way this
                // method is called. The single Read afterwards moves on to the next sibling.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // CATEGORY is read in the same way as SHORT-NAME, with the same text check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                // Each ANNOTATION is added to Annotations before it is parsed, so a partly parsed
                // annotation stays in the list if its parser throws. The loop stops at the first
                // node that is not an ANNOTATION element, and that node must be the ANNOTATIONS
                // end tag.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }

                // Moves past the ANNOTATIONS end tag, or past the empty element.
                xmlReader.Read();
            }

            // Same loop shape as ANNOTATIONS. References are appended to the existing NPduRefs, so
            // reading into a pool that already holds references adds to them instead of replacing
            // them.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "N-PDU-REFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "N-PDU-REF"))
                    {
                        NPduObjectRef curNPduRef = new NPduObjectRef(this);
                        this.NPduRefs.Add(curNPduRef);
                        curNPduRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "N-PDU-REFS"))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'N-PDU-REFS'.");
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Assigned through the property setter, so the new point's ParentElement is this
                // pool.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After all optional children, the reader must be on the pool's end tag. Any
            // unexpected or out-of-order child ends up here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }

    /// <summary>
    /// Pool of all FlexRay TP PDUs handled by the communication stack.<P>&nbsp;</P>
    /// </summary>
    public class FlexrayTpPduPoolCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<FlexrayTpPduPool>, IFlexrayTpPduPoolCollection
    {
        #region Initialization
        public FlexrayTpPduPoolCollection()
            : base()
        {
        }

        public FlexrayTpPduPoolCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region Public indexer
        /// <param name="shortName">The name (short name) of the object to be searched in the collection.<P>&nbsp;</P></param>
        /// <returns>The found object instance.<P>&nbsp;</P></returns>
        public FlexrayTpPduPool this[string shortName]
        {
            // Linear search that returns the first item whose ShortName equals shortName, or null
            // if none does. String == is an ordinal comparison, so case matters, and a null
            // shortName matches items whose ShortName is null.
            get
            {
                foreach (FlexrayTpPduPool item in this)
                {
                    if (item.ShortName == shortName)
                        return item;
                }

                return null;
            }

            // Replaces the first item with the given short name, or removes it if value is null.
            // When no item matches, a non-null value is appended and a null value does nothing.
            // The new item's own ShortName is not compared with shortName. Example: on [A, B],
            // this["A"] = null leaves [B], and this["C"] = x gives [A, B, x].
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The parent is the collection itself, not the collection's owner. Add
                            // and Insert set the parent the same way.
                            value.ParentElement = this;
                        }
                        else
                            this.RemoveAt(i);

                        return;
                    }
                }

                // Not found.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion


        #region Public methods
        /// <summary>
        /// Implements the strongly typed <see cref="System.Collections.CollectionBase.Add(object)" /> method from .NET Generics.
        /// </summary>
        /// <param name="item">Reference to an instance of the type "<see cref="FlexrayTpPduPool" />"<P>&nbsp;</P></param>
        public void Add(FlexrayTpPduPool item)
        {
            // Sets ParentElement after base.Add, so every pool added here points at this
            // collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a pool, adds it and names it. ParentElement ends up being this collection both
        /// through Add and through the line below. ShortName is assigned only after the pool is
        /// already in the collection.
        /// </summary>
        public FlexrayTpPduPool AddNew(System.String shortName)
        {
            FlexrayTpPduPool newInstance = new FlexrayTpPduPool();
            Add(newInstance);
            newInstance.ParentElement = this;
            newInstance.ShortName = shortName;
            
            return newInstance;
        }

        /// <summary>
        /// Implements the strongly typed <see cref="System.Collections.CollectionBase.Insert" /> method from .NET Generics.
        /// </summary>
        /// <param name="index">Index of the collection.<P>&nbsp;</P></param>
        /// <param name="item">IAutosarObject instance in index is to be stored.<P>&nbsp;</P></param>
        public void Insert(int index, FlexrayTpPduPool item)
        {
            // The index range is left to base.Insert. The parent link is set only after the insert
            // has been carried out.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }






    /// <summary>
    /// Flexible external references to pools containing PDUs, SIGNALs, ...
    /// </summary>
    public class FlexrayTpPduPoolObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// The enum's zero value until it is set, read from the DEST attribute, or forced by the
        /// Target setter.
        /// </summary>
        FlexrayTpPduPoolSubtypesEnum _dest;


        #region Initialization
        public FlexrayTpPduPoolObjectRef()
            : base()
        {
        }

        public FlexrayTpPduPoolObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region Properties
        public FlexrayTpPduPoolSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Resolves only when Dest is FLEXRAY_TP_PDU_POOL. For any other Dest it returns null even
        /// if TargetAsReferrable holds an object. The as cast also yields null when
        /// TargetAsReferrable is not a FlexrayTpPduPool.
        /// </summary>
        public FlexrayTpPduPool Target
        {
            get
            {
                if (Dest == FlexrayTpPduPoolSubtypesEnum.FLEXRAY_TP_PDU_POOL)
                    return this.TargetAsReferrable as FlexrayTpPduPool;
                else
                    return null;
            }

            // Forces Dest to FLEXRAY_TP_PDU_POOL even when value is null.
            set
            {
                TargetAsReferrable = value;
                Dest = FlexrayTpPduPoolSubtypesEnum.FLEXRAY_TP_PDU_POOL;
            }
        }
        #endregion


        #region IXmlFormat members
        /// <summary>
        /// Writes BASE and INDEX only when they are non-null, writes DEST in every case, and then
        /// writes the target path as the element text. The attributes have to come before
        /// WriteString, because an XmlWriter cannot add attributes to an element once content has
        /// been written.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }

            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens, so FLEXRAY_TP_PDU_POOL is written as
            // FLEXRAY-TP-PDU-POOL. ReadFromXml reverses this mapping.
            xmlWriter.WriteString(_dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Only S, T, BASE, INDEX and DEST are taken, and other attributes are skipped.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    Base = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "INDEX")
                    Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                    Dest = (FlexrayTpPduPoolSubtypesEnum)Enum.Parse(typeof(FlexrayTpPduPoolSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }

            xmlReader.MoveToElement();
            // A self-closing reference keeps its previous TargetPath.
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();

            // IsEmptyElement is false on any text node, so only the node type decides here. After
            // ReadContentAsString the reader sits on the end tag checked below. A non-text node
            // leaves TargetPath unchanged.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false))
                TargetPath = xmlReader.ReadContentAsString();

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion 
    }





    /// <summary>
    /// This element represents floating point number. The value is represented by an ASCII string (only used in the AUTOSAR Software-Component Template).
    /// </summary>
    public class FloatObject : torneTec.DomainClasses.Autosar.Foundation.AutosarObject
    {
        /// <summary>
        /// 0.0 until it is set or read.
        /// </summary>
        double _value;


        #region Initialization
        public FloatObject()
            : base()
        {
        }

        public FloatObject(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region Properties
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        #endregion


        #region IXmlFormat members
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The number is formatted by DomainClassHelpers.Float64ToString and written as the
            // element text after the base content.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Value));
            
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();

            // ReadContentAsDouble parses the text with the XML Schema double rules, independent of
            // the current culture; for example "1.5E3" becomes 1500. Text that is not a number
            // throws. On success the reader is left on the end tag.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false))
                Value = xmlReader.ReadContentAsDouble();

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion 
    }





    /// <summary>
    /// A float from string variation point which only for activate the variant handling, no calculation during configuration.
    /// </summary>
    public class FloatValueVariationPoint : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IVariationPointProxy_ValueAcces, IAttributeValueVariationPoint
    {
        BindingTimeEnum _bindingTime;
        /// <summary>
        /// A separate flag is needed because an enum field cannot itself express "not set".
        /// </summary>
        bool _hasBindingTime;
        string _blueprintValue;
        string _sd;
        string _shortLabel;

        #region Initialization
        public FloatValueVariationPoint()
            : base()
        {
        }

        public FloatValueVariationPoint(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// The getter throws AutosarPropertyValueNotSetException while HasBindingTime is false, so
        /// check HasBindingTime first. Setting HasBindingTime to false later hides the stored value
        /// without clearing it, and WriteAsXml then leaves out the attribute.
        /// </summary>
        public BindingTimeEnum BindingTime
        {
            get
            {
                if (!HasBindingTime)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FloatValueVariationPoint.BindingTime' failed. A value must be assigned first.");

                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                // Setting a value always marks the property as set, which is what makes WriteAsXml
                // emit BINDING-TIME.
                HasBindingTime = true;
            }
        }

        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }
            set
            {
                _hasBindingTime = value;
            }
        }

        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        public string Sd
        {
            get
            {
                return _sd;
            }
            set
            {
                _sd = value;
            }
        }

        /// <summary>
        /// The setter rejects any value that CheckIdentifierFacets refuses by throwing
        /// AutosarArgumentOutOfRangeException. This also happens while ReadFromXml reads a
        /// SHORT-LABEL attribute.
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                if (DomainClassHelpers.CheckIdentifierFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property FloatValueVariationPoint.ShortLabel is invalid or out of range.");
                _shortLabel = value;
            }
        }

        /// <summary>
        /// Has no field of its own. It reads and writes the Text of MixedContentItems, which
        /// creates that collection on first use.
        /// </summary>
        public string Value
        {
            get
            {
                return MixedContentItems.Text;
            }
            set
            {
                MixedContentItems.Text = value;
            }
        }
        #endregion


        #region IXmlFormat members
        /// <summary>
        /// Each attribute is written only when it is set: BINDING-TIME through its flag, the others
        /// when they are non-null. The mixed content items follow the attributes.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (_hasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                xmlWriter.WriteString(_bindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (_blueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(_blueprintValue);
                xmlWriter.WriteEndAttribute();
            }

            if (_sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(_sd);
                xmlWriter.WriteEndAttribute();
            }

            if (_shortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(_shortLabel);
                xmlWriter.WriteEndAttribute();
            }

            MixedContentItems.WriteItems(xmlWriter);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BINDING-TIME")
                    BindingTime = (BindingTimeEnum)Enum.Parse(typeof(BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
                    BlueprintValue = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "SD")
                    Sd = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "SHORT-LABEL")
                    ShortLabel = xmlReader.ReadContentAsString();
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();

            // The element's content is read by MixedContentItems.ReadItems. The check below
            // requires the reader to be on this element's end tag once ReadItems returns.
            MixedContentItems.ReadItems(xmlReader);

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion 

        /// <summary>
        /// The content of this element as text items; <see cref="Value" /> is their text.
        /// </summary>
        public MixedContentItemsCollection<IFloatValueVariationPoint_MixedContentItem> MixedContentItems
        {
            get
            {
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new MixedContentItemsCollection<IFloatValueVariationPoint_MixedContentItem>(this);
                }
                return _mixedContentItems;
            }
        }
        /// <summary>
        /// Created lazily by the MixedContentItems property, so it may be null until that property
        /// is first read.
        /// </summary>
        private MixedContentItemsCollection<IFloatValueVariationPoint_MixedContentItem> _mixedContentItems;
    }


    /// <summary>
    /// Text to be used for a footnote text.
    /// </summary>
    public class FootnoteText : torneTec.DomainClasses.Autosar.Foundation.AutosarObject
    {
        /// <summary>
        /// Null until it is set or read. XmlWriter.WriteString writes nothing for null, so a text
        /// that was never set produces an element with no text.
        /// </summary>
        string _value;


        #region Initialization
        public FootnoteText()
            : base()
        {
        }

        public FootnoteText(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion


        #region Properties
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        #endregion


        #region IXmlFormat members
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The text is written after the base content. XmlWriter escapes markup characters such
            // as < and &.
            xmlWriter.WriteString(Value);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();

            // The text is taken only when the first child node is text. The reader is then on the
            // end tag that the check below requires.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false))
                Value = xmlReader.ReadContentAsString();

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion 
    }

    #endregion	// Structures

}
