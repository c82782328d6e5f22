/*
 * Represents a root software composition prototype: an identifiable element holding a list of
 * calibration-parameter-value-set references, a flat-map reference, a reference to a composition
 * component type and an optional variation point, with visiting and XML round-tripping. The three
 * reference members are created on first access with this object as parent, so callers never see
 * them null. The variation point stays null until it is set. ReadFromXml parses the inherited
 * identifiable children itself (SHORT-NAME through ANNOTATIONS) and then this type's own children,
 * all in one fixed order. WriteAsXml leaves the inherited part to base.WriteAsXml and then writes
 * its own children in that same order.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Inherits ShortName, LongName, Desc, Category, AdminData, Introduction, Annotations and Uuid,
    /// which the visitor and reader below use alongside this type's own members.
    /// </summary>
    public class RootSwCompositionPrototype : AutosarIdentifiableObject, IRootSwCompositionPrototype
    {
        /// <summary>
        /// Typed as the interface but filled by the getter with the concrete collection; WriteAsXml
        /// casts each entry to CalibrationParameterValueSetObjectRef.
        /// </summary>
        private ICalibrationParameterValueSetObjectRefCollection _calibrationParameterValueSetRefs;
        /// <summary>
        /// Created by the FlatMapRef getter on first access; written only when its TargetPath is
        /// non-empty.
        /// </summary>
        private FlatMapObjectRef _flatMapRef;
        private CompositionSwComponentTypeObjectRef _softwareCompositionTref;
        /// <summary>
        /// Null unless set, created by AddNewVariationPoint or read from XML; while null, no
        /// VARIATION-POINT is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Constructs a new object with a parent element.
        /// </summary>
        public RootSwCompositionPrototype(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// Constructs an object. (This property is required for serialization.)
        /// </summary>
        public RootSwCompositionPrototype()
        {
        }

        /// <summary>
        /// Constructs a new object and sets its name.
        /// </summary>
        public RootSwCompositionPrototype(string shortName) : base(shortName)
        {
        }

        #region Properties

        /// <summary>
        /// Gets a reference to the CalibrationParameterValueSets.
        /// </summary> 
        public ICalibrationParameterValueSetObjectRefCollection CalibrationParameterValueSetRefs
        {
            get
            {
                // Every Count check in this class goes through this getter, so visiting or writing
                // creates the empty collection as a side effect.
                if (_calibrationParameterValueSetRefs == null)
                {
                    _calibrationParameterValueSetRefs = new CalibrationParameterValueSetObjectRefCollection(this);
                }

                return _calibrationParameterValueSetRefs;
            }
        }


        /// <summary>
        /// Gets a reference to the FlatMap.
        /// </summary> 
        public FlatMapObjectRef FlatMapRef
        {
            get
            {
                if (_flatMapRef == null)
                {
                    _flatMapRef = new FlatMapObjectRef(this);
                }

                return _flatMapRef;
            }
        }

        /// <summary>
        /// Gets a reference to the CompositionSwComponentType.
        /// </summary> 
        public CompositionSwComponentTypeObjectRef SoftwareCompositionTref
        {
            get
            {
                if (_softwareCompositionTref == null)
                {
                    // Same on-demand pattern as FlatMapRef; ReadFromXml reads into this instance
                    // rather than replacing it.
                    _softwareCompositionTref = new CompositionSwComponentTypeObjectRef(this);
                }

                return _softwareCompositionTref;
            }
        }

        /// <summary>
        /// Gets or sets the VariationPoint.
        /// </summary> 
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning replaces the previous variation point; only a non-null value is given
                // this object as parent.
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        /// <summary>
        /// Creates a new <see cref="VariationPoint" />.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point and returns the new, empty one, already
            // parented through the setter.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }


        // IVisitee interface implementation:

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // A single increment covers all children, and each block repeats the same depth test.
            // Example: with MaxLevel 1, a visitor entering at level 0 reaches 1, every test fails,
            // and only this object itself is visited.
            visitor.CurrentLevel++;
            {
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.LongName != null)
                    {
                        LongName.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.Desc != null)
                    {
                        Desc.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.AdminData != null)
                    {
                        AdminData.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.Introduction != null)
                    {
                        Introduction.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    // Empty annotation and calibration collections are skipped, so the visitor is
                    // not handed empty containers.
                    if (Annotations.Count > 0)
                    {
                        Annotations.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.CalibrationParameterValueSetRefs.Count > 0)
                    {
                        CalibrationParameterValueSetRefs.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    // The lazy getters make these two references non-null, so they are visited
                    // even when no target was ever set.
                    if (this.FlatMapRef != null)
                    {
                        FlatMapRef.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.SoftwareCompositionTref != null)
                    {
                        SoftwareCompositionTref.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.VariationPoint != null)
                    {
                        VariationPoint.AcceptVisitor(visitor);
                    }
                }
            }
            // Restores the depth for the caller once all children are handled.
            visitor.CurrentLevel--;
        }

        // IXmlFormat interface implementation:

        /// <summary>
        /// Generates XML code representing this object.
        /// </summary>
        /// <param name="xmlWriter">Used to write the XML to.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base call comes first, so whatever it emits precedes this type's own children.
            base.WriteAsXml(xmlWriter);

            // The wrapper element appears only when there is at least one entry; with two entries
            // the output is one CALIBRATION-PARAMETER-VALUE-SET-REFS element holding two
            // CALIBRATION-PARAMETER-VALUE-SET-REF elements.
            if (CalibrationParameterValueSetRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUE-SET-REFS", XmlFormatHelpers.NamespaceUrl);
                {
                    IEnumerator enumerator = CalibrationParameterValueSetRefs.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // The cast throws InvalidCastException if the collection holds any other
                        // implementation of the entry interface.
                        CalibrationParameterValueSetObjectRef item = (CalibrationParameterValueSetObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUE-SET-REF", XmlFormatHelpers.NamespaceUrl);
                        {
                            item.WriteAsXml(xmlWriter);
                        }
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // Only references with a non-empty TargetPath produce an element, which leaves out a
            // getter-created reference that has no path.
            if (FlatMapRef != null && !String.IsNullOrEmpty(FlatMapRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FLAT-MAP-REF", XmlFormatHelpers.NamespaceUrl);
                {
                    FlatMapRef.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }

            if (SoftwareCompositionTref != null && !String.IsNullOrEmpty(SoftwareCompositionTref.TargetPath))
            {
                xmlWriter.WriteStartElement("SOFTWARE-COMPOSITION-TREF", XmlFormatHelpers.NamespaceUrl);
                {
                    SoftwareCompositionTref.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }


            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                {
                    VariationPoint.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Initializes an object with an XML Element.
        /// </summary>
        /// <param name="xmlReader">Used to read the XML Element.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {


            // Read attributes of element "ROOT-SW-COMPOSITION-PROTOTYPE".
            while (xmlReader.MoveToNextAttribute())
            {
                // Of the attributes, only S, T and UUID are read; others are passed over.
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

            //Move back to element node if we left it before during the preceding processing because no attributes were available anymore.
            xmlReader.MoveToElement();

            #region Element is empty no need to process content
            // A self-closing element leaves every member as it was, and the caller steps past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            #endregion

            // Steps into the content. From here each optional child is matched at most once, and
            // only in the order below.
            xmlReader.Read();

            // Read child elements of "ROOT-SW-COMPOSITION-PROTOTYPE".
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The ShortName setter receives the text, including an empty string when
                    // SHORT-NAME has separate start and end tags but no content.
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "LONG-NAME")
            {
                // Each complex child gets a fresh object that replaces any earlier one before it
                // reads itself.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each ANNOTATION is added with this object as parent before it reads itself,
                    // and new entries append to any already present. For example, two ANNOTATION
                    // children add two items.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);

                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must sit on the ANNOTATIONS end tag; any other
                    // node there, such as an unexpected child, is reported.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past the end tag, or past a self-closing ANNOTATIONS element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE-SET-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Calibration references are appended the same way; reading does not clear
                    // entries already in the collection.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE-SET-REF")
                    {
                        CalibrationParameterValueSetObjectRef item = new CalibrationParameterValueSetObjectRef(this);
                        CalibrationParameterValueSetRefs.Add(item);

                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CALIBRATION-PARAMETER-VALUE-SET-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CALIBRATION-PARAMETER-VALUE-SET-REFS'.");
                    }
                }
                // Steps past the CALIBRATION-PARAMETER-VALUE-SET-REFS end tag or a self-closing
                // one.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "FLAT-MAP-REF")
            {
                // The lazily created reference is filled in place; its ReadFromXml ends on its own
                // end tag, and the next Read moves to the following sibling.
                FlatMapRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SOFTWARE-COMPOSITION-TREF")
            {
                SoftwareCompositionTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // Unlike the references, the variation point is replaced by a new object before
                // reading.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // Reaching this point on anything but the element's end tag means a child was unknown
            // or out of the expected order.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
    }
}
