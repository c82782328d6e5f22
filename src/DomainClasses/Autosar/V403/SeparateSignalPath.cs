/*
 * Holds a signal path constraint made of an optional introduction, an optional variation point and
 * two lazily created lists, one of operation-argument entries and one of signal entries. It
 * converts these to and from its XML element. Setters and collection getters give every child this
 * object as parent. WriteAsXml emits INTRODUCTION, VARIATION-POINT, OPERATIONS and SIGNALS in the
 * order ReadFromXml accepts them, and AcceptVisitor reports the same children in that order to a
 * depth-limited visitor.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>Signal path constraint that refers to a set of signals and operation arguments.</para>
    /// </summary>
    public class SeparateSignalPath : AutosarObject, ISeparateSignalPath, ISystemMapping_SignalPathConstraint
    {
        #region Fields

        private DocumentationBlock _introduction;
        private VariationPoint _variationPoint;
        private ISwcToSwcOperationArgumentsCollection _operations;
        private ISwcToSwcSignalCollection _signals;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SeparateSignalPath"/> class.
        /// </summary>
        public SeparateSignalPath()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeparateSignalPath"/> class with the specified parent.
        /// </summary>
        /// <param name="parent">the parent object of the new instance.</param>
        public SeparateSignalPath(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Optional documentation; a stored block is parented to this path, and null removes it so
        /// it is neither written nor visited.
        /// </summary>
        public DocumentationBlock Introduction
        {
            set
            {           
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
            get { return _introduction; }
        }

        public VariationPoint VariationPoint
        {
            set
            {           
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
            get { return _variationPoint; }
        }

        /// <summary>
        /// Created empty on first access; the Count calls in AcceptVisitor and WriteAsXml are
        /// enough to create it.
        /// </summary>
        public ISwcToSwcOperationArgumentsCollection Operations
        {
            get
            {
                // create collection only when needed 
                if (_operations == null)
                {
                    _operations = new SwcToSwcOperationArgumentsCollection(this);
                }
                return _operations;
            }
        }

        public ISwcToSwcSignalCollection Signals
        {
            get
            {
                // create collection only when needed 
                if (_signals == null)
                {
                    _signals = new SwcToSwcSignalCollection(this);
                }
                return _signals;
            }
        }

        #endregion

        #region AddNewXXX Methods

        /// <summary>
        /// Creates a new <see cref="DocumentationBlock"/> instance and sets it
        /// to the corresponding property of this object (Type = DocumentationBlock).
        /// </summary>
        /// <returns>the newly created instance of <see cref="DocumentationBlock"/></returns>
        public DocumentationBlock AddNewIntroduction()
        {
            // create a new object instance and set property
            this.Introduction = new DocumentationBlock();
            // Returns the instance the setter just stored and parented, replacing any earlier
            // introduction.
            return this.Introduction;
        }

        /// <summary>
        /// Creates a new <see cref="VariationPoint"/> instance and sets it
        /// to the corresponding property of this object (Type = VariationPoint).
        /// </summary>
        /// <returns>the newly created instance of <see cref="VariationPoint"/></returns>
        public VariationPoint AddNewVariationPoint()
        {
            // create a new object instance and set property
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// This object is visited at the caller's level and its children one level deeper, each
        /// only while CurrentLevel stays below MaxLevel. With MaxLevel 2 and CurrentLevel 0,
        /// children are visited at level 1, and their own children are cut off because 2 &lt; 2
        /// fails.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Operations.Count > 0) this.Operations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Signals.Count > 0) this.Signals.AcceptVisitor(visitor);
            }
            // Restores the caller's depth; it must pair with the increment above.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content only; the caller supplies the enclosing element. An empty list
        /// produces no wrapper at all, so no &lt;OPERATIONS/&gt; or &lt;SIGNALS/&gt; is ever
        /// written.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // derived features
            base.WriteAsXml(xmlWriter);

            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Operations.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.Operations.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete class; an item of another type raises
                    // InvalidCastException.
                    SwcToSwcOperationArguments element = (SwcToSwcOperationArguments) enumerator.Current;
                    xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.Signals.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.Signals.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SwcToSwcSignal element = (SwcToSwcSignal) enumerator.Current;
                    xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. On return it is on the end tag, or still
        /// on the start tag when the element is empty, and the caller then calls Read. Only S and T
        /// are taken from the attributes; this class stores no UUID.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") this.T = xmlReader.ReadContentAsString();
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement) return;
            xmlReader.Read();

            // Children are matched once each in fixed order; an element out of order matches no
            // block and fails the final EndElement test.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS"))
                    {
                        // Entries are created with this as parent, appended to any existing ones,
                        // then read; an element with another name ends the loop and fails the
                        // </OPERATIONS> test.
                        SwcToSwcOperationArguments element = new SwcToSwcOperationArguments(this);
                        this.Operations.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "OPERATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPERATIONS'.");
                    }
                }
                // Moves past </OPERATIONS>, or past <OPERATIONS/>, which adds nothing.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNALS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-SIGNAL"))
                    {
                        SwcToSwcSignal element = new SwcToSwcSignal(this);
                        this.Signals.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SIGNALS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SIGNALS'.");
                    }
                }
                xmlReader.Read();
            }

            // Any node left other than the end tag, such as an unknown child, is reported through
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
