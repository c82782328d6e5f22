/*
 * Models an event element that holds a list of mode instance references under
 * DISABLED-IN-MODE-IREFS, a STARTS-ON-EVENT-REF reference, an optional variation point and a
 * TRIGGER-REF reference, on top of the identifiable-object data kept by the base class. The mode
 * list and both single references are created on first access with this object as parent, so their
 * getters never return null. ReadFromXml and WriteAsXml handle the children in one fixed order,
 * and AcceptVisitor walks them under a depth limit. References are written only when their target
 * path is non-empty.
 */
using System.Collections;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class BswExternalTriggerOccurredEvent : AutosarIdentifiableObject, IBswExternalTriggerOccurredEvent, IBswInternalBehavior_Event
    {
        private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
        /// <summary>
        /// First access creates an empty list owned by this object; AcceptVisitor and WriteAsXml
        /// touch it through Count, so it always exists after either call.
        /// </summary>
        public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
        {
            get
            {
                if (_disabledInModeIrefs == null)
                {
                    _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
                }
                return _disabledInModeIrefs;
            }
        }

        private BswSchedulableEntityObjectRef _startsOnEventRef;
        /// <summary>
        /// Has no setter and is created on demand, so callers edit the returned reference in place;
        /// ReadFromXml also fills this same instance rather than a new one.
        /// </summary>
        public BswSchedulableEntityObjectRef StartsOnEventRef
        {
            get
            {
                if (_startsOnEventRef == null)
                {
                    _startsOnEventRef = new BswSchedulableEntityObjectRef(this);
                }
                return _startsOnEventRef;
            }
        }

        private VariationPoint _variationPoint;
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // A null value only clears the field; a non-null one is re-parented to this object.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private TriggerObjectRef _triggerRef;
        /// <summary>
        /// Built lazily like StartsOnEventRef; an instance with an empty TargetPath is kept in
        /// memory but left out of the XML.
        /// </summary>
        public TriggerObjectRef TriggerRef
        {
            get
            {
                if (_triggerRef == null)
                {
                    _triggerRef = new TriggerObjectRef(this);
                }
                return _triggerRef;
            }
        }



        #region Constructorren
        /// <summary>
        /// Constructor
        /// </summary>
        public BswExternalTriggerOccurredEvent() 
        {
        }

        /// <summary>
        /// Constructor with parent parameter.
        /// </summary>
        /// <param name="parent"></param>
        public BswExternalTriggerOccurredEvent(IAutosarObjectBase parent) : base (parent) 
        {
        }

        /// <summary>
        /// Constructor with shortName parameter.
        /// </summary>
        /// <param name="shortName"></param>
        public BswExternalTriggerOccurredEvent(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Visits this node, then its children one level deeper while CurrentLevel stays below
        /// MaxLevel, and restores the level at the end. With MaxLevel 2 and CurrentLevel 0 on
        /// entry, the level becomes 1, which passes the check for the children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) { LongName.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) { Desc.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) { AdminData.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) { Introduction.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) { Annotations.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && DisabledInModeIrefs.Count > 0) { DisabledInModeIrefs.AcceptVisitor(visitor); }
            // The getter never returns null, so both references are visited whenever the depth
            // allows, even one with no target path.
            if (visitor.CurrentLevel < visitor.MaxLevel && StartsOnEventRef != null) { StartsOnEventRef.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && TriggerRef != null) { TriggerRef.AcceptVisitor(visitor); }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write the XML into.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output first; the elements below must follow in the order ReadFromXml expects
            // them.
            base.WriteAsXml(xmlWriter);
            // An empty mode list writes no wrapper at all.
            if (DisabledInModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator1 = DisabledInModeIrefs.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    // Every item must be a ModeInBswModuleDescriptionInstanceRef, since it is cast
                    // to that class before writing.
                    ModeInBswModuleDescriptionInstanceRef el; el = (ModeInBswModuleDescriptionInstanceRef)enumerator1.Current;
                    xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
                    el.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (StartsOnEventRef != null)
            {
                // A reference with a null or empty TargetPath is skipped, so an untouched lazily
                // created reference produces no STARTS-ON-EVENT-REF element.
                if (!string.IsNullOrEmpty(StartsOnEventRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
                    StartsOnEventRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // Written between the two references, matching the read order.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TriggerRef != null)
            {
                // Same rule as for STARTS-ON-EVENT-REF: a TriggerRef never given a target path
                // writes nothing, and reading that XML back leaves TriggerRef as a fresh, unfilled
                // instance.
                if (!string.IsNullOrEmpty(TriggerRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
                    TriggerRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read the XML from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; others are ignored.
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
            // A self-closing element ends reading here with the reader still on it.
            if (xmlReader.IsEmptyElement) return;

            // Steps into the first child; each check below expects an element node there, so
            // whitespace nodes must not be reported by the reader.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Allows an empty short name written as an open and a close tag; any other
                    // node type is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // Header children follow in fixed order; a child out of order is not picked up and
            // leads to the final EndElement check failing.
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
                    // Annotations are parented to this object and added before their content is
                    // read; the loop ends at the first non-ANNOTATION node.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation el; el = new Annotation(this);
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

            // For example, two DISABLED-IN-MODE-IREF children yield two list entries, then the
            // reader must be on the DISABLED-IN-MODE-IREFS end tag or a format error is reported.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
                    {
                        ModeInBswModuleDescriptionInstanceRef el; el = new ModeInBswModuleDescriptionInstanceRef(this);
                        DisabledInModeIrefs.Add(el);
                        el.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-IN-MODE-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-IN-MODE-IREFS'.");
                    }
                }
                // Runs for both the empty and the filled wrapper, moving to the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
            {
                // Reads into the existing lazily created reference; a second STARTS-ON-EVENT-REF
                // would match no later check and fail at the final EndElement check.
                StartsOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Always a new instance, replacing one set before; the setter re-parents it.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-REF")
            {
                // Like STARTS-ON-EVENT-REF, the trigger reference is filled in place; the Read
                // after it assumes the reference leaves the reader on its closing tag.
                TriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Ends on this element's closing tag so the caller's single Read moves past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }
        #endregion

        #region Interface methods
        /// <summary>
        /// Discards any current variation point and returns a new one already parented to this
        /// object.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion
    }
}
