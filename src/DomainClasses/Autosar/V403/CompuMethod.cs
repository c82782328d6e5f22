using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// COMPU-METHOD Class
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class CompuMethod : AutosarIdentifiableObject, ICompuMethod, IArPackage_Element
    {
        private VariationPoint _variationPoint;
        private string _shortNamePattern = null;
        private string _displayFormat = null;
        private UnitObjectRef _unitRef;
        private Compu _compuInternalToPhys;
        private Compu _compuPhysToInternal;
        #region IAutosarObjectBase Members

        /// <summary>
        /// Constructor
        /// </summary>
        public CompuMethod() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        public CompuMethod(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">ShortName</param>
        public CompuMethod(string shortName) : base(shortName)
        {
        }

        #endregion

        #region ElementProperties

        /// <summary>
        /// VariationPoint
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // The child is re-parented to this object; null is accepted and simply clears the
                // slot, leaving the old child's parent as it was.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// ShortNamePattern attribute of the type string
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// DisplayFormat attribute of the type string
        /// </summary>
        public string DisplayFormat
        {
            get
            {
                return _displayFormat;
            }
            set
            {
                // The value is checked before it is stored, so a rejected value leaves the
                // previous display format unchanged.
                if (!DomainClassHelpers.CheckDisplayFormatStringFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".DisplayFormat is invalid or out of range.");
                _displayFormat = value;
            }
        }

        /// <summary>
        /// UnitRef
        /// </summary>
        public UnitObjectRef UnitRef
        {
            get
            {
                // The reference is created lazily and owned by this object, so callers and the
                // reader can use it without a null check.
                if (_unitRef == null)
                    _unitRef = new UnitObjectRef(this);
                return _unitRef;
            }
        }

        /// <summary>
        /// CompuInternalToPhys
        /// </summary>
        public Compu CompuInternalToPhys
        {
            get
            {
                return _compuInternalToPhys;
            }
            set
            {
                this._compuInternalToPhys = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// CompuPhysToInternal
        /// </summary>
        public Compu CompuPhysToInternal
        {
            get
            {
                return _compuPhysToInternal;
            }
            set
            {
                this._compuPhysToInternal = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        #region AddMethods

        /// <summary>
        /// Add a new Autosar element
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Going through the property setter makes sure the new child gets this object as its
            // parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Add a new Autosar element
        /// </summary>
        public Compu AddNewCompuInternalToPhys()
        {
            CompuInternalToPhys = new Compu();
            return CompuInternalToPhys;
        }
        /// <summary>
        /// Add a new Autosar element
        /// </summary>
        public Compu AddNewCompuPhysToInternal()
        {
            CompuPhysToInternal = new Compu();
            return CompuPhysToInternal;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Part of the visitor pattern that handles the visitation within the element and goes deeper down the line of aggregated children of the element.
        /// To use this, you will need to create a custom visitor class which extends from a proper interface based on its purpose.
        /// For instance, if you were to make a visitor to validate the element or its children, you would want to implement the IValidationVisitor.
        /// For more detailed information, please see the wabpages:
        /// <para><a href="http://www.remondo.net/visitor-pattern-example-of-use/">http://www.remondo.net/visitor-pattern-example-of-use/ </a></para>
        /// <para><a href="http://msdn.microsoft.com/en-us/library/ms771804.aspx">http://msdn.microsoft.com/en-us/library/ms771804.aspx </a></para>
        /// </summary>
        /// <param name="visitor"></param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The level is raised once for all children and lowered again at the end, so every
            // child is compared against MaxLevel at the same depth.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Annotations is used here without a null check, so it is expected to always return a
            // collection.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            // UnitRef is never null, so its visitor runs whenever the depth allows it, even when
            // no target path has been set.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.UnitRef != null)
            {
                UnitRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CompuInternalToPhys != null)
            {
                CompuInternalToPhys.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CompuPhysToInternal != null)
            {
                CompuPhysToInternal.AcceptVisitor(visitor);
            }
            // This must balance the increment above, otherwise later siblings would be visited at
            // the wrong depth.
            visitor.CurrentLevel--;

        }
        #endregion

        #region XmlFormat
        /// <summary>
        /// Writes current object including subtree
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // write element start and attributes
            base.WriteAsXml(xmlWriter);
            // write inner elements
            if (this.VariationPoint != null)
            {
                // Children are written in the same order the reader expects them, and any change
                // here has to be matched in ReadFromXml.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end VARIATION-POINT
            }
            // Only a null field skips the element; an empty string is still written as an empty
            // SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement(); // end SHORT-NAME-PATTERN
            }
            if (_displayFormat != null)
            {
                xmlWriter.WriteStartElement("DISPLAY-FORMAT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DisplayFormat);
                xmlWriter.WriteEndElement(); // end DISPLAY-FORMAT
            }
            // A unit reference without a target path is left out, because the getter always
            // supplies an object even when nothing was set.
            if (UnitRef != null && !String.IsNullOrEmpty(UnitRef.TargetPath))
            {
                xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
                UnitRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end UNIT-REF
            }
            if (CompuInternalToPhys != null)
            {
                xmlWriter.WriteStartElement("COMPU-INTERNAL-TO-PHYS", XmlFormatHelpers.NamespaceUrl);
                CompuInternalToPhys.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end COMPU-INTERNAL-TO-PHYS
            }
            if (CompuPhysToInternal != null)
            {
                xmlWriter.WriteStartElement("COMPU-PHYS-TO-INTERNAL", XmlFormatHelpers.NamespaceUrl);
                CompuPhysToInternal.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end COMPU-PHYS-TO-INTERNAL
            }
        }

        /// <summary>
        /// Reads XML from xmlReader pointing to current object
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Large number of elements to read")]
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are taken; any other attribute on the element
                // is skipped without error.
                if (xmlReader.LocalName == "S") {S = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "T") {T = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "UUID") {Uuid = xmlReader.ReadContentAsString();}
            }

            // move to element
            xmlReader.MoveToElement();
            // A self-closing element carries no children, so the reader stays on it and the
            // caller's following Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read subelements
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // For a non-empty text element the reader moves onto the text, or straight
                    // onto the end tag when the content is empty, before the content is taken.
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    // ReadContentAsString leaves the reader on the closing tag, and the Read that
                    // follows steps past it to the next sibling.
                    ShortName = xmlReader.ReadContentAsString();
                }
                // This Read is shared by both paths: for an empty element it steps past the
                // element itself, otherwise past its end tag.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                // The child's ReadFromXml returns while positioned on its own end tag or empty
                // element, so one Read is needed to reach the next sibling.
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
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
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
                    // Every ANNOTATION child is added to the collection before it reads its
                    // content, so it is already attached to this object while parsing.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the ANNOTATIONS end tag after the loop means an
                    // unexpected child element was met inside the list.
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISPLAY-FORMAT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    // Assigning through the property runs the display format check, so a malformed
                    // value in the file throws AutosarArgumentOutOfRangeException during reading.
                    DisplayFormat = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
            {
                // UnitRef is never null, since its getter creates the reference on first use; here
                // it is filled in place rather than replaced.
                UnitRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-INTERNAL-TO-PHYS")
            {
                CompuInternalToPhys = new Compu();
                CompuInternalToPhys.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-PHYS-TO-INTERNAL")
            {
                CompuPhysToInternal = new Compu();
                CompuPhysToInternal.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Only end tag position is checked, so any child left unread above, whether unknown or
            // out of order, is reported through HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected.");
        }
        #endregion

        /// <summary>
        /// Creates the child element CompuInternalToPhys and returns it, as <see cref="AddNewCompuInternalToPhys" /> does.
        /// </summary>
        public Compu CreateCompuInternalToPhys()
        {
            return AddNewCompuInternalToPhys();
        }
    }
    /// <summary>
    /// COMPU-METHOD-REF Class
    /// </summary>
    public class CompuMethodObjectRef : AutosarObjectRef
    {
        private CompuMethodSubtypesEnum _dest;

        /// <summary>
        /// Constructor
        /// </summary>
        public CompuMethodObjectRef() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        public CompuMethodObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Dest attribute of the type CompuMethodSubtypesEnum
        /// </summary>
        public CompuMethodSubtypesEnum Dest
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
        /// Target of this reference
        /// </summary>
        public CompuMethod Target
        {
            get
            {
                // A target is only handed back while Dest says COMPU_METHOD; for any other Dest
                // value the getter returns null, even when a target is stored.
                if (Dest == CompuMethodSubtypesEnum.COMPU_METHOD)
                    return TargetAsReferrable as CompuMethod;
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Setting a target always sets Dest to COMPU_METHOD, so a Dest read from the file
                // is overwritten.
                Dest = CompuMethodSubtypesEnum.COMPU_METHOD;
            }
        }

        /// <summary>
        /// Writes the reference in ARXML format.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // write element start and attributes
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
            // Enum member names use underscores where the XML form uses hyphens, for example
            // COMPU_METHOD is written as COMPU-METHOD.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // write inner elements
            xmlWriter.WriteString(TargetPath); // Short name path of referred element
        }

        /// <summary>
        /// Reads the reference from ARXML format.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") {S = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "T") {T = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "BASE") {Base = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "INDEX") {Index = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "DEST") {Dest = (CompuMethodSubtypesEnum)Enum.Parse(typeof(CompuMethodSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));}
            }
            // move to element
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // read subelements
            xmlReader.Read();
            // An element with no text content leaves TargetPath unchanged, and the reader is
            // already on the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement) { TargetPath = xmlReader.ReadContentAsString(); }
            if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected.");
        }
    }

    /// <summary>
    /// COMPU-NOMINATOR Class
    /// </summary>
    /// <remarks>
    /// Also: COMPU-DENOMINATOR Class, since both share the same XML Format and schema.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class CompuNominatorDenominator : AutosarObject, ICompuNominatorDenominator
    {
        private INumericalValueVariationPointCollection _vs = null;

        #region IAutosarObjectBase Members

        /// <summary>
        /// Constructor
        /// </summary>
        public CompuNominatorDenominator() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        public CompuNominatorDenominator(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region ListProps

        /// <summary>
        /// Vs
        /// </summary>
        public INumericalValueVariationPointCollection Vs
        {
            get
            {
                // The collection is created on first access with this object as its owner, so the
                // getter never returns null.
                if (_vs == null)
                    _vs = new NumericalValueVariationPointCollection(this);
                return _vs;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Part of the visitor pattern that handles the visitation within the element and goes deeper down the line of aggregated children of the element.
        /// To use this, you will need to create a custom visitor class which extends from a proper interface based on its purpose.
        /// For instance, if you were to make a visitor to validate the element or its children, you would want to implement the IValidationVisitor.
        /// For more detailed information, please see the wabpages:
        /// <para><a href="http://www.remondo.net/visitor-pattern-example-of-use/">http://www.remondo.net/visitor-pattern-example-of-use/ </a></para>
        /// <para><a href="http://msdn.microsoft.com/en-us/library/ms771804.aspx">http://msdn.microsoft.com/en-us/library/ms771804.aspx </a></para>
        /// </summary>
        /// <param name="visitor"></param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            // Vs is never null, so checking only Count avoids visiting an empty collection.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Vs.Count > 0)
            {
                Vs.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region XmlFormat
        /// <summary>
        /// Writes current object including subtree
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // write element start and attributes
            base.WriteAsXml(xmlWriter);
            // write inner elements
            if (Vs.Count > 0)
            {
                // Each item is cast to NumericalValueVariationPoint, so an entry of any other
                // implementation of the collection's item type would throw InvalidCastException
                // here.
                IEnumerator e_Vs = Vs.GetEnumerator();
                while (e_Vs.MoveNext())
                {
                    NumericalValueVariationPoint vs = (NumericalValueVariationPoint)e_Vs.Current;
                    xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
                    vs.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // end V
                }
            }
        }

        /// <summary>
        /// Reads XML from xmlReader pointing to current object
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Large number of elements to read")]
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") {S = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "T") {T = xmlReader.ReadContentAsString();}
            }

            // move to element
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read subelements
            xmlReader.Read();
            // Every V child in turn becomes one entry in the collection, added in document order;
            // an empty element gives an empty list.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
            {
                NumericalValueVariationPoint vs = new NumericalValueVariationPoint(this);
                Vs.Add(vs);
                vs.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any child other than V stops the loop and ends up reported here as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected.");
        }
        #endregion
    }
    /// <summary>
    /// COMPU-RATIONAL-COEFFS Class
    /// </summary>
    public class CompuRationalCoeffs : AutosarObject, ICompuRationalCoeffs, ICompuScale_ChoiceItem
    {
        private CompuNominatorDenominator _compuNumerator;
        private CompuNominatorDenominator _compuDenominator;
        #region IAutosarObjectBase Members

        /// <summary>
        /// Constructor
        /// </summary>
        public CompuRationalCoeffs() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        public CompuRationalCoeffs(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region ElementProperties

        /// <summary>
        /// CompuNumerator
        /// </summary>
        public CompuNominatorDenominator CompuNumerator
        {
            get
            {
                return _compuNumerator;
            }
            set
            {
                this._compuNumerator = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// CompuDenominator
        /// </summary>
        public CompuNominatorDenominator CompuDenominator
        {
            get
            {
                return _compuDenominator;
            }
            set
            {
                this._compuDenominator = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        #region AddMethods

        /// <summary>
        /// Add a new Autosar element
        /// </summary>
        public CompuNominatorDenominator AddNewCompuNumerator()
        {
            CompuNumerator = new CompuNominatorDenominator();
            return CompuNumerator;
        }
        /// <summary>
        /// Add a new Autosar element
        /// </summary>
        public CompuNominatorDenominator AddNewCompuDenominator()
        {
            CompuDenominator = new CompuNominatorDenominator();
            return CompuDenominator;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Part of the visitor pattern that handles the visitation within the element and goes deeper down the line of aggregated children of the element.
        /// To use this, you will need to create a custom visitor class which extends from a proper interface based on its purpose.
        /// For instance, if you were to make a visitor to validate the element or its children, you would want to implement the IValidationVisitor.
        /// For more detailed information, please see the wabpages:
        /// <para><a href="http://www.remondo.net/visitor-pattern-example-of-use/">http://www.remondo.net/visitor-pattern-example-of-use/ </a></para>
        /// <para><a href="http://msdn.microsoft.com/en-us/library/ms771804.aspx">http://msdn.microsoft.com/en-us/library/ms771804.aspx </a></para>
        /// </summary>
        /// <param name="visitor"></param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CompuNumerator != null)
            {
                CompuNumerator.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CompuDenominator != null)
            {
                CompuDenominator.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;

        }
        #endregion

        #region XmlFormat
        /// <summary>
        /// Writes current object including subtree
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // write element start and attributes
            base.WriteAsXml(xmlWriter);
            // write inner elements
            if (CompuNumerator != null)
            {
                // The numerator is written before the denominator, which is the order the reader
                // below relies on.
                xmlWriter.WriteStartElement("COMPU-NUMERATOR", XmlFormatHelpers.NamespaceUrl);
                CompuNumerator.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end COMPU-NUMERATOR
            }
            if (CompuDenominator != null)
            {
                xmlWriter.WriteStartElement("COMPU-DENOMINATOR", XmlFormatHelpers.NamespaceUrl);
                CompuDenominator.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // end COMPU-DENOMINATOR
            }
        }

        /// <summary>
        /// Reads XML from xmlReader pointing to current object
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Large number of elements to read")]
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") {S = xmlReader.ReadContentAsString();}
                else if (xmlReader.LocalName == "T") {T = xmlReader.ReadContentAsString();}
            }

            // move to element
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read subelements
            xmlReader.Read();
            // If the denominator comes before the numerator in the file, the numerator is skipped
            // and the closing check reports an error.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-NUMERATOR")
            {
                CompuNumerator = new CompuNominatorDenominator();
                CompuNumerator.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-DENOMINATOR")
            {
                CompuDenominator = new CompuNominatorDenominator();
                CompuDenominator.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected.");
        }
        #endregion
    }
}
