// ================================= Imports ====================================
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
// ==============================================================================


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Holds one system constant value: a reference to the constant it sets, an optional numerical
    /// value with a variation point, and annotations. The reference and the annotations are created
    /// on first access, so their getters never return null.
    /// </summary>
    public class SwSystemconstValue : AutosarObject, ISwSystemconstValue
    {

        // ============================= Constructors ==========================

        #region Constructors
        public SwSystemconstValue() : base()
        {
        }
        public SwSystemconstValue(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        // ============================= Properties ==========================
        private SwSystemconstObjectRef _swSystemconstRef = null;
        /// <summary>
        /// Created on first access with this object as parent; any use of the getter below, even a
        /// null check, creates an empty reference.
        /// </summary>
        public SwSystemconstObjectRef SwSystemconstRef
        {
            get
            {
                if (_swSystemconstRef == null)
                    _swSystemconstRef = new SwSystemconstObjectRef(this);
                return _swSystemconstRef;
            }
        }

        private NumericalValueVariationPoint _value = null;
        public NumericalValueVariationPoint Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        private IAnnotationCollection _annotations = null;
        public IAnnotationCollection Annotations
        {
            get
            {
                if (_annotations == null)
                    _annotations = new AnnotationCollection(this);
                return _annotations;
            }
        }

        // ============================= Functions ==========================

        #region AcceptVisitor
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // The getter never yields null here, so the reference is visited whenever the level
            // allows, even when it has no target path.
            if (visitor.CurrentLevel < visitor.MaxLevel && SwSystemconstRef != null)
            {
                SwSystemconstRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Value != null)
            {
                Value.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion // AcceptVisitor


        #region AddNew[ChildElementName_xxx] operations

        public NumericalValueVariationPoint AddNewValue()
        {
            // Replaces any existing value with a new one; the Value setter makes this object its
            // parent.
            Value = new NumericalValueVariationPoint();
            return Value;
        }

        #endregion // AddNew[ChildElementName_xxx] operations

        #region WriteAsXml

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            #region Attributes

            #endregion // Attributes

            #region Elements

            // A reference without a target path is left out, so a reference created only by
            // calling the getter never produces an empty SW-SYSTEMCONST-REF element.
            if (SwSystemconstRef != null && !string.IsNullOrEmpty(SwSystemconstRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-SYSTEMCONST-REF", XmlFormatHelpers.NamespaceUrl);
                SwSystemconstRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                Value.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // ANNOTATIONS is written only when there is at least one annotation, and each
            // annotation is wrapped in its own ANNOTATION element in collection order.
            if (Annotations.Count > 0)
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator AnnotationsEnum = Annotations.GetEnumerator();
                while (AnnotationsEnum.MoveNext())
                {
                    // The cast relies on the collection holding Annotation objects, which is the
                    // type the reader below adds.
                    Annotation item = (Annotation)AnnotationsEnum.Current;
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            #endregion // Elements
        }

        #endregion // WriteAsXml

        #region ReadFromXml

        /// <summary>
        /// Uses the same reader positions as the other elements: it starts on the start tag and
        /// ends on the end tag, or on the self-closing element. Only S and T are taken from the
        /// attributes; there is no UUID or SHORT-NAME here. The children are read in the order
        /// SW-SYSTEMCONST-REF, VALUE, ANNOTATIONS, each of them optional.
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
            }
            xmlReader.MoveToElement();

            #endregion // Attributes

            #region Elements

            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONST-REF")
            {
                // Reads into the existing reference created by the getter rather than a new
                // object, so its parent stays this value.
                SwSystemconstRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                // A new value object replaces any earlier one before parsing, and the setter makes
                // this object its parent.
                Value = new NumericalValueVariationPoint();
                Value.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is added before its content is parsed, so annotations
                        // read earlier into this object stay and the new ones follow them.
                        Annotation value = new Annotation(this);
                        Annotations.Add(value);
                        value.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Any child other than ANNOTATION inside ANNOTATIONS ends the loop and is
                    // reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            #region Check for unparsed elements

            // Elements that are unknown or out of order pass every test above and are reported
            // here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

            #endregion // Check for unparsed elements

            #endregion // Elements
        }

        #endregion // ReadFromXml
    } // class SwSystemconstValue

} // namespace
