/*
 * Models one SWC-BSW-MAPPING element: an optional variation point, two behavior references and
 * three child collections, which it can walk with a visitor, write as XML and read back from XML.
 * The references and collections are created lazily by their getters, so reading a property never
 * yields null, and visiting or writing creates them as a side effect. ReadFromXml expects children
 * in one fixed order: the identifiable parts first, then VARIATION-POINT, BSW-BEHAVIOR-REF,
 * RUNNABLE-MAPPINGS, SWC-BEHAVIOR-REF, SYNCHRONIZED-MODE-GROUPS and SYNCHRONIZED-TRIGGERS.
 * WriteAsXml emits the mapping children in that same order after the base output, so written
 * output can be read back.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Class representing the AUTOSAR 'SWC-BSW-MAPPING' element.
    /// Generated from AUTOSAR V4.0.3.0.63
    /// </summary>
    /// <remarks>
    /// Explains how a SWC-side base set of events are mapped to a BSW-side
    /// base set.
    /// </remarks>
    public class SwcBswMapping : AutosarIdentifiableObject,
ISwcBswMapping, IArPackage_Element
    {
        #region Constructors and destructor
        /// <summary>
        /// Sets no parent, so the element stays unattached until a parent assigns itself through
        /// ParentElement, as the collections in this namespace do on Add.
        /// </summary>
        public SwcBswMapping()
        {
        }

        /// <summary>
        /// Passes the owning model object to the base, which keeps it as this element's parent.
        /// </summary>
        public SwcBswMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Starts the element with only its short name; the variation point stays null and every
        /// lazy member is still uncreated.
        /// </summary>
        public SwcBswMapping(String shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// AUTOSAR model variation point.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Only a non-null value is re-parented to this mapping; assigning null just clears
                // the field, and the replaced instance keeps its old ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Provides a way to reference a [Mode-declaration-
        /// group-prototype-mapping-add].
        /// </summary>
        public BswInternalBehaviorObjectRef BswBehaviorRef
        {
            get
            {
                // Created on first read with this mapping as parent, so the getter never returns
                // null; an unset reference is recognised by an empty TargetPath instead, as
                // WriteAsXml does.
                if (_bswBehaviorRef == null)
                {
                    _bswBehaviorRef = new BswInternalBehaviorObjectRef(this);
                }
                return _bswBehaviorRef;
            }
        }

        /// <summary>
        /// Mappings between RunnableEntitys of BSW Module and SWC components.
        /// </summary>
        public ISwcBswRunnableMappingCollection RunnableMappings
        {
            get
            {
                if (_runnableMappings == null)
                {
                    // Lazily created like the references; code that only checks Count still
                    // allocates an empty collection on its first call.
                    _runnableMappings = new
SwcBswRunnableMappingCollection(this);
                }
                return _runnableMappings;
            }
        }

        /// <summary>
        /// Provides a way to reference a [Internal-behavior-to-add].
        /// </summary>
        public SwcInternalBehaviorObjectRef SwcBehaviorRef
        {
            get
            {
                if (_swcBehaviorRef == null)
                {
                    // ReadFromXml fills this same instance in place rather than replacing it, so
                    // any caller already holding the reference sees the values read.
                    _swcBehaviorRef = new
SwcInternalBehaviorObjectRef(this);
                }
                return _swcBehaviorRef;
            }
        }

        /// <summary>
        /// Mappings between BSW ModeDeclarationGroupPrototypes and AtomicSwc
        /// ModeDeclarationGroupPrototypes.
        /// </summary>
        public
ISwcBswSynchronizedModeGroupPrototypeCollection SynchronizedModeGroups
        {
            get
            {
                if (_synchronizedModeGroups == null)
                {
                    // The collection gets this mapping as parent, so items added to it can reach
                    // the mapping through their parent chain.
                    _synchronizedModeGroups = new
SwcBswSynchronizedModeGroupPrototypeCollection(this);
                }
                return _synchronizedModeGroups;
            }
        }

        /// <summary>
        /// Mappings between BswModuleTimings and SWC TimingEvents.
        /// </summary>
        public ISwcBswSynchronizedTriggerCollection SynchronizedTriggers
        {
            get
            {
                if (_synchronizedTriggers == null)
                {
                    // Same lazy pattern; WriteAsXml and AcceptVisitor both touch this getter, so
                    // after either call the field is never null.
                    _synchronizedTriggers = new
SwcBswSynchronizedTriggerCollection(this);
                }
                return _synchronizedTriggers;
            }
        }
        #endregion

        /// <summary>
        /// Creates instance of 'VariationPoint' and sets the
        /// 'VariationPoint'property value.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigns through the property rather than the field so the new instance gets this
            // mapping as its ParentElement; any existing variation point is discarded.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visitor pattern
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this mapping before any child, and children are then entered one
            // level deeper.
            visitor.Visit(this);

            // Depth check example: with MaxLevel 1 and CurrentLevel 0, the increment makes it 1, 1
            // < 1 is false, so only this element is visited and none of its children.
            visitor.CurrentLevel++;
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
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction !=
null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Collections are handed to the visitor as a whole and only when they hold at least
            // one item; empty ones are skipped entirely.
            if (visitor.CurrentLevel < visitor.MaxLevel && (Annotations.Count
> 0))
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint !=
null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            // The lazy getter makes this null test always pass, so the reference is visited
            // whenever depth allows, even if it has no target path.
            if (visitor.CurrentLevel < visitor.MaxLevel && BswBehaviorRef !=
null)
            {
                BswBehaviorRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && (RunnableMappings.Count
> 0))
            {
                RunnableMappings.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SwcBehaviorRef !=
null)
            {
                SwcBehaviorRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && (SynchronizedModeGroups.Count
> 0))
            {
                SynchronizedModeGroups.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && (SynchronizedTriggers.Count
> 0))
            {
                SynchronizedTriggers.AcceptVisitor(visitor);
            }
            // Restores the level raised above so the caller's next sibling is checked against the
            // same depth this element started from.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the object members as UTF8 encoded XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output comes first so inherited content precedes the mapping children, matching
            // the order ReadFromXml consumes them in.
            base.WriteAsXml(xmlWriter);

            // Each child writes only its own content; this method writes the surrounding start and
            // end tags.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT",
XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference with an empty or null TargetPath is omitted, so a BSW-BEHAVIOR-REF
            // element read without text does not survive a write.
            if (BswBehaviorRef != null && !string.IsNullOrEmpty(
                    BswBehaviorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-BEHAVIOR-REF",
XmlFormatHelpers.NamespaceUrl);
                BswBehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The wrapper is written only for a non-empty collection, so an empty
            // RUNNABLE-MAPPINGS element that was read is dropped on write.
            if (RunnableMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNNABLE-MAPPINGS",
XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumeratorRunnableMapping
= RunnableMappings.GetEnumerator();
                while (enumeratorRunnableMapping.MoveNext())
                {
                    // Items are cast to the concrete class to reach its WriteAsXml; the loop keeps
                    // collection order, which is the order the items were read.
                    SwcBswRunnableMapping runnableMapping =
(SwcBswRunnableMapping)enumeratorRunnableMapping.Current;
                    // Every item gets its own SWC-BSW-RUNNABLE-MAPPING tag inside the
                    // RUNNABLE-MAPPINGS wrapper.
                    xmlWriter.WriteStartElement(
"SWC-BSW-RUNNABLE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    runnableMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Same TargetPath rule as the BSW reference; the check keeps an unset reference from
            // producing an empty SWC-BEHAVIOR-REF tag.
            if (SwcBehaviorRef != null && !string.IsNullOrEmpty(
                    SwcBehaviorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SWC-BEHAVIOR-REF",
XmlFormatHelpers.NamespaceUrl);
                SwcBehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Mode group prototypes follow the same wrapper-plus-item layout, with one
            // SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE tag per entry.
            if (SynchronizedModeGroups.Count > 0)
            {
                xmlWriter.WriteStartElement(
"SYNCHRONIZED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator
enumeratorSwcBswSynchronizedModeGroupPrototype
= SynchronizedModeGroups.GetEnumerator();
                while
(enumeratorSwcBswSynchronizedModeGroupPrototype.MoveNext())
                {
                    SwcBswSynchronizedModeGroupPrototype
swcBswSynchronizedModeGroupPrototype =
(SwcBswSynchronizedModeGroupPrototype)enumeratorSwcBswSynchronizedModeGroupPrototype.Current;
                    xmlWriter.WriteStartElement(
"SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE",
XmlFormatHelpers.NamespaceUrl);
                    swcBswSynchronizedModeGroupPrototype.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Last child in the write order, matching the final block in ReadFromXml.
            if (SynchronizedTriggers.Count > 0)
            {
                xmlWriter.WriteStartElement("SYNCHRONIZED-TRIGGERS",
XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator
enumeratorSwcBswSynchronizedTrigger =
SynchronizedTriggers.GetEnumerator();
                while (enumeratorSwcBswSynchronizedTrigger.MoveNext())
                {
                    SwcBswSynchronizedTrigger
swcBswSynchronizedTrigger =
(SwcBswSynchronizedTrigger)enumeratorSwcBswSynchronizedTrigger.Current;
                    xmlWriter.WriteStartElement("SWC-BSW-SYNCHRONIZED-TRIGGER",
XmlFormatHelpers.NamespaceUrl);
                    swcBswSynchronizedTrigger.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reader object members from a UTF8 encoded XML string.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID attributes are taken; any other attribute on the element is
            // passed over without error.
            while(xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

            // move back to Element in case the were no attributes
            xmlReader.MoveToElement();

            // first check for empty element
            if (xmlReader.IsEmptyElement)
            {
                // For an empty element the reader stays on the element itself and nothing else is
                // read; the caller's following Read moves past it.
                return;
            }

            // Steps from the start tag to its first child node, where the sequence of optional
            // blocks begins.
            xmlReader.Read();
			        // on to next node
            // SHORT-NAME (type 'IdentifierChoice')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SHORT-NAME")
            {
                #region Read SHORT-NAME
                // for elements with only text content
                if (!xmlReader.IsEmptyElement)	// SHORT-NAME is not empty.
                {
                    // ReadContentAsString below consumes the text and leaves the reader on the
                    // closing SHORT-NAME tag; the Read after this block then steps past that tag.
                    // For an empty SHORT-NAME the text step is skipped and the same Read moves
                    // past the element.
                    xmlReader.Read();	// position to the VALUE.
                    if (xmlReader.NodeType != XmlNodeType.Text &&
                        xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        // The error goes to HandleXmlFormatError; if that call returns, reading
                        // continues with the lines below.
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
"Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }

                // read to next element ('AdminData' optional)
                xmlReader.Read();
                #endregion
            }

            // LONG-NAME (type 'MultilanguageLongName')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "LONG-NAME")
            {
                #region Read LONG-NAME
                // A fresh object replaces any earlier LongName; its ReadFromXml ends on the
                // LONG-NAME end tag, and the Read below moves to the next sibling.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);

                // read to next element ('AdminData' optional)
                xmlReader.Read();
                #endregion
            }

            // DESC (type 'MultiLanguageOverviewParagraph')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "DESC")
            {
                #region Read DESC
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);

                // read to next element ('AdminData' optional)
                xmlReader.Read();
                #endregion
            }

            // CATEGORY (type 'CategoryString')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "CATEGORY")
            {
                #region Read CATEGORY
                // for elements with only text content
                if (!xmlReader.IsEmptyElement)	// CATEGORY is not empty.
                {
                    // Same text-only pattern as SHORT-NAME: the text is read, the reader rests on
                    // the closing tag, and the Read below moves on.
                    xmlReader.Read();	// position to the VALUE.
                    if (xmlReader.NodeType != XmlNodeType.Text &&
                        xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
"Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }

                // read to next element ('AdminData' optional)
                xmlReader.Read();
                #endregion
            }

            // ADMIN-DATA (type 'AdminData')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "ADMIN-DATA")
            {
                #region Read ADMIN-DATA
                // Every complex child follows one convention: its ReadFromXml leaves the reader on
                // its own end tag, or on the element if it is empty, and one Read reaches the next
                // sibling.
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);

                // read to next element ('INTRODUCTION' optional)
                xmlReader.Read();
                #endregion
            }

            // INTRODUCTION (type 'DocumentationBlock')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "INTRODUCTION")
            {
                #region Read INTRODUCTION
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);

                // read to next element ('ANNOTATIONS' optional)
                xmlReader.Read();
                #endregion
            }

            // ANNOTATIONS (type 'Annotation')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "ANNOTATIONS")
            {
                #region Read ANNOTATIONS collection
                // An empty ANNOTATIONS element adds nothing; only the Read after this block is
                // needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "ANNOTATION")
                    {
                        // The item is added before its content is read, so annotations keep
                        // document order.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Anything between the items and the closing tag, such as a differently named
                    // element, is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                            "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // read to next element ('IdentifiableSubElements' optional)
                xmlReader.Read();
                #endregion
            }

            // VARIATION-POINT (type 'VariationPoint')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "VARIATION-POINT")
            {
                #region Read VARIATION-POINT
                // A variation point found in the XML replaces any set earlier, and the property
                // setter gives it this mapping as parent.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);

                // read to next element ('BSW-BEHAVIOR-REF' optional)
                xmlReader.Read();
                #endregion
            }

            // BSW-BEHAVIOR-REF (type 'BswInternalBehaviorObjectRef')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "BSW-BEHAVIOR-REF")
            {
                #region Read BSW-BEHAVIOR-REF
                // No new object is built here; the getter supplies the existing reference, which
                // is filled in place.
                BswBehaviorRef.ReadFromXml(xmlReader);

                // read to next element ('RUNNABLE-MAPPINGS' optional)
                xmlReader.Read();
                #endregion
            }

            // RUNNABLE-MAPPINGS (type 'SwcBswRunnableMapping')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "RUNNABLE-MAPPINGS")
            {
                #region Read RUNNABLE-MAPPINGS collection
                // Same collection pattern as ANNOTATIONS: step inside, read items while they match
                // the item name, then expect the RUNNABLE-MAPPINGS end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SWC-BSW-RUNNABLE-MAPPING")
                    {
                        // Each mapping is built with this element as parent and appended before
                        // its own ReadFromXml runs.
                        SwcBswRunnableMapping item = new
SwcBswRunnableMapping(this);
                        RunnableMappings.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Reached with the reader on the first node that is not a runnable mapping; it
                    // must be the closing RUNNABLE-MAPPINGS tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "RUNNABLE-MAPPINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                            "EndElement node expected for 'RUNNABLE-MAPPINGS'.");
                    }
                }

                // read to next element ('SWC-BEHAVIOR-REF' optional)
                xmlReader.Read();
                #endregion
            }

            // SWC-BEHAVIOR-REF (type 'SwcInternalBehaviorObjectRef')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SWC-BEHAVIOR-REF")
            {
                #region Read SWC-BEHAVIOR-REF
                // Filled in place like BSW-BEHAVIOR-REF, so a reference already obtained from
                // SwcBehaviorRef reflects what is read.
                SwcBehaviorRef.ReadFromXml(xmlReader);

                // read to next element ('SYNCHRONIZED-MODE-GROUPS' optional)
                xmlReader.Read();
                #endregion
            }

            // SYNCHRONIZED-MODE-GROUPS (type 'SwcBswSynchronizedModeGroupPrototype')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SYNCHRONIZED-MODE-GROUPS")
            {
                #region Read SYNCHRONIZED-MODE-GROUPS collection
                // Repeats the collection pattern for mode group prototypes; items are read in
                // document order.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE")
                    {
                        SwcBswSynchronizedModeGroupPrototype item = new
SwcBswSynchronizedModeGroupPrototype(this);
                        SynchronizedModeGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "SYNCHRONIZED-MODE-GROUPS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                            "EndElement node expected for 'SYNCHRONIZED-MODE-GROUPS'.");
                    }
                }

                // read to next element ('SYNCHRONIZED-TRIGGERS' optional)
                xmlReader.Read();
                #endregion
            }

            // SYNCHRONIZED-TRIGGERS (type 'SwcBswSynchronizedTrigger')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SYNCHRONIZED-TRIGGERS")
            {
                #region Read SYNCHRONIZED-TRIGGERS collection
                // Last optional block; after it the reader must be on this mapping's own end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SWC-BSW-SYNCHRONIZED-TRIGGER")
                    {
                        SwcBswSynchronizedTrigger item = new
SwcBswSynchronizedTrigger(this);
                        SynchronizedTriggers.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "SYNCHRONIZED-TRIGGERS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                            "EndElement node expected for 'SYNCHRONIZED-TRIGGERS'.");
                    }
                }

                // read to next element (something)
                xmlReader.Read();
                #endregion
            }

            // Check for XML format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement )
            {
                // Order check example: if SWC-BEHAVIOR-REF comes before RUNNABLE-MAPPINGS, the SWC
                // block reads it, the reader then stands on RUNNABLE-MAPPINGS, no later block
                // matches, and this check reports an element where the end tag was expected.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                    "EndElement node expected.");
            }
        }
        #region Private fields
        /// <summary>
        /// AUTOSAR model variation point.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Provides a way to reference a [Mode-declaration-
        /// group-prototype-mapping-add].
        /// </summary>
        private BswInternalBehaviorObjectRef _bswBehaviorRef;

        /// <summary>
        /// Mappings between RunnableEntitys of BSW Module and SWC components.
        /// </summary>
        private ISwcBswRunnableMappingCollection _runnableMappings;

        /// <summary>
        /// Provides a way to reference a [Internal-behavior-to-add].
        /// </summary>
        private SwcInternalBehaviorObjectRef _swcBehaviorRef;

        /// <summary>
        /// Mappings between BSW ModeDeclarationGroupPrototypes and AtomicSwc
        /// ModeDeclarationGroupPrototypes.
        /// </summary>
        private ISwcBswSynchronizedModeGroupPrototypeCollection
_synchronizedModeGroups;

        /// <summary>
        /// Mappings between BswModuleTimings and SWC TimingEvents.
        /// </summary>
        private ISwcBswSynchronizedTriggerCollection _synchronizedTriggers;
        #endregion
    }
}
