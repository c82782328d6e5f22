/*
 * Models a variation point: an optional short label, description, blueprint condition, system
 * condition and special data group, plus a list of post-build variant conditions. Every assignment
 * to the label is checked, and each non-null single child is made a child of this object by
 * setting its ParentElement. That happens whether the child comes through its setter, an AddNew
 * method or ReadFromXml. The condition list is created on first read of its property. WriteAsXml
 * and ReadFromXml use one fixed element order, with the conditions inside a wrapper element, and
 * AcceptVisitor visits the same parts under the visitor's MaxLevel.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
    //
    // Autosar::V403::VariationPoint
    //
    public class VariationPoint : AutosarObject, IVariationPoint
    {
        // Default constructor
        public VariationPoint()
            : base()
        {
        }

        // Constructor with parent parameter
        public VariationPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // public properties

        private string _shortLabel;
        /// <summary>
        /// Gets or sets the value of the ShortLabel property.
        /// </summary>
        /// <value>Type: string</value>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }

            set
            {
                // Every assignment is checked by DomainClassHelpers.CheckIdentifierFacets,
                // including the one ReadFromXml makes. A rejected value throws
                // AutosarArgumentOutOfRangeException before it is stored, so the previous label
                // stays in place.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property VariationPoint.ShortLabel is invalid or out of range.");
                }
                _shortLabel = value;
            }
        }

        private MultiLanguageOverviewParagraph _desc;
        /// <summary>
        /// Gets or sets the value of the Desc property.
        /// </summary>
        /// <value>Type: MultiLanguageOverviewParagraph</value>
        public MultiLanguageOverviewParagraph Desc
        {
            get
            {
                return _desc;
            }

            set
            {
                // The value is stored first and then adopted by pointing its ParentElement at this
                // object. Assigning null just clears the property.
                _desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private DocumentationBlock _blueprintCondition;
        /// <summary>
        /// Gets or sets the value of the BlueprintCondition property.
        /// </summary>
        /// <value>Type: DocumentationBlock</value>
        public DocumentationBlock BlueprintCondition
        {
            get
            {
                return _blueprintCondition;
            }

            set
            {
                // Uses the same store-then-adopt rule as Desc.
                _blueprintCondition = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private ConditionByFormula _swSyscond;
        /// <summary>
        /// Gets or sets the value of the SwSyscond property.
        /// </summary>
        /// <value>Type: ConditionByFormula</value>
        public ConditionByFormula SwSyscond
        {
            get
            {
                return _swSyscond;
            }

            set
            {
                _swSyscond = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private IPostBuildVariantConditionCollection _postBuildVariantConditions;
        /// <summary>
        /// Gets the value of the PostBuildVariantConditions property.
        /// </summary>
        /// <value>Type: IPostBuildVariantConditionCollection</value>
        public IPostBuildVariantConditionCollection PostBuildVariantConditions
        {
            // The list is created empty on first read with this object as parent. ReadFromXml
            // appends to it and never clears it.
            get
            {
                if (_postBuildVariantConditions == null)
                {
                    _postBuildVariantConditions = new PostBuildVariantConditionCollection(this);
                }
                return _postBuildVariantConditions;
            }
        }

        private Sdg _sdg;
        /// <summary>
        /// Gets or sets the value of the Sdg property.
        /// </summary>
        /// <value>Type: Sdg</value>
        public Sdg Sdg
        {
            get
            {
                return _sdg;
            }

            set
            {
                _sdg = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any existing description with a new empty one and returns it for filling in.
        /// The assignment goes through the setter, so the new description's parent is this object.
        /// </summary>
        public MultiLanguageOverviewParagraph AddNewDesc()
        {
            this.Desc = new MultiLanguageOverviewParagraph();
            return this.Desc;
        }

        public DocumentationBlock AddNewBlueprintCondition()
        {
            this.BlueprintCondition = new DocumentationBlock();
            return this.BlueprintCondition;
        }

        public ConditionByFormula AddNewSwSyscond()
        {
            this.SwSyscond = new ConditionByFormula();
            return this.SwSyscond;
        }

        /// <summary>
        /// Follows the same replace-and-return pattern as AddNewDesc; a previously held Sdg is
        /// dropped from this object.
        /// </summary>
        public Sdg AddNewSdg()
        {
            this.Sdg = new Sdg();
            return this.Sdg;
        }

        // Implementation of abstract methods and events.

        public override void AcceptVisitor(IVisitor visitor)
        {
            // The object itself is always visited; only its parts are limited by MaxLevel.
            visitor.Visit(this);
            // The level is raised for the parts and lowered at the end. Example: entering at
            // CurrentLevel 0 with MaxLevel 1 makes every 1 < 1 test fail, so only the variation
            // point itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && BlueprintCondition != null)
            {
                BlueprintCondition.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SwSyscond != null)
            {
                SwSyscond.AcceptVisitor(visitor);
            }
            // An empty condition list is not passed to the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && PostBuildVariantConditions.Count > 0)
            {
                PostBuildVariantConditions.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Sdg != null)
            {
                Sdg.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Serializes the current object to the specified XML writer.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> with which you want to save.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // This runs first, so whatever the base class writes comes before the child elements.
            base.WriteAsXml(xmlWriter);
            // Only a null label is left out. Any label that passed the setter's check is written
            // as the element's text.
            if (this._shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement(); // "SHORT-LABEL"
            }
            if (this.Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
                Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // "DESC"
            }
            if (this.BlueprintCondition != null)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-CONDITION", XmlFormatHelpers.NamespaceUrl);
                BlueprintCondition.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // "BLUEPRINT-CONDITION"
            }
            if (this.SwSyscond != null)
            {
                xmlWriter.WriteStartElement("SW-SYSCOND", XmlFormatHelpers.NamespaceUrl);
                SwSyscond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // "SW-SYSCOND"
            }
            // The conditions go inside one POST-BUILD-VARIANT-CONDITIONS element, with one
            // POST-BUILD-VARIANT-CONDITION element per entry. An empty list writes no wrapper at
            // all.
            if (PostBuildVariantConditions.Count > 0)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CONDITIONS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = PostBuildVariantConditions.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every entry to be the concrete PostBuildVariantCondition;
                    // any other type throws InvalidCastException.
                    PostBuildVariantCondition postBuildVariantCondition = (PostBuildVariantCondition)enumerator.Current;
                    xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CONDITION", XmlFormatHelpers.NamespaceUrl);
                    postBuildVariantCondition.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "POST-BUILD-VARIANT-CONDITION"
                }
                xmlWriter.WriteEndElement(); // "POST-BUILD-VARIANT-CONDITIONS"
            }
            if (this.Sdg != null)
            {
                xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.NamespaceUrl);
                Sdg.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); // "SDG"
            }
        }

        /// <summary>
        /// Creates the content of the object according to the specified XML reader.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> with which to read.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept. Other attributes are skipped without an error.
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
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element leaves every part unset and the reader on the element,
                // for the caller's next Read.
                return;
            }
            // Moves to the first child. Each part below is optional but must appear in
            // WriteAsXml's order; a part out of order is left unread and reported by the final
            // check.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SHORT-LABEL")
            {
                // A self-closing SHORT-LABEL leaves the label unset, and the Read below simply
                // moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement here means the label element has no text. ReadContentAsString
                    // then returns an empty string, which still goes through the setter's check.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString joins the text and stops on the SHORT-LABEL end tag,
                    // which the next Read steps over. A label the setter rejects throws here and
                    // stops the read.
                    ShortLabel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "DESC")
            {
                // A fresh description is assigned through the setter before it is filled, so it is
                // parented to this object and replaces any earlier one.
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "BLUEPRINT-CONDITION")
            {
                BlueprintCondition = new DocumentationBlock();
                BlueprintCondition.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-SYSCOND")
            {
                SwSyscond = new ConditionByFormula();
                SwSyscond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The conditions are read from inside their wrapper element, mirroring the wrapper
            // written by WriteAsXml.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITIONS")
            {
                // An empty wrapper adds no conditions; the Read after this block moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CONDITION")
                    {
                        PostBuildVariantCondition postBuildVariantCondition = new PostBuildVariantCondition(this);
                        // Each condition is added before it reads itself, so one that fails
                        // partway is already in the list. New entries go after any the list
                        // already held.
                        PostBuildVariantConditions.Add(postBuildVariantCondition);
                        postBuildVariantCondition.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not a condition element. Only the
                    // wrapper's own end tag is accepted there, so any other element inside the
                    // wrapper is reported.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "POST-BUILD-VARIANT-CONDITIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'POST-BUILD-VARIANT-CONDITIONS'.");
                    }
                }
                // Steps past the wrapper's end tag, or past the wrapper itself if it was
                // self-closing.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SDG")
            {
                Sdg = new Sdg();
                Sdg.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After the optional Sdg, the reader must be on this element's end tag, which the
            // caller's following Read steps past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
