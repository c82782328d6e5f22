namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>This element represents a Signal path and the SW-C owned signal and/or operation invocations which participate in the Signal Path.</para>
    /// </summary>
    public class CommonSignalPath : AutosarObject, ICommonSignalPath, ISystemMapping_SignalPathConstraint
    {
        #region Fields
        /// <summary>
        /// This object holds its own Introduction, unlike the identifiable classes that inherit
        /// one.
        /// </summary>
        private DocumentationBlock _introduction;

        private VariationPoint _variationPoint;

        private ISwcToSwcOperationArgumentsCollection _operations;

        /// <summary>
        /// Both collections are created on first access and stay null until they are read.
        /// </summary>
        private ISwcToSwcSignalCollection _signals;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonSignalPath"/> class.
        /// </summary> 
        public CommonSignalPath()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonSignalPath"/> class.
        /// </summary>
        /// <param name="parent">The parent object that contains this object.</param>
        public CommonSignalPath(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets <see cref="DocumentationBlock"/> property.
        /// <para>This specifies a documentation of the Signal Path by means of a documentation block.</para>
        /// </summary>
        public DocumentationBlock Introduction 
        {
            get
            {
                return _introduction;
            }
            set
            {
                _introduction = value;
                // Assigning null clears the reference without changing the old object's parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets/Sets <see cref="VariationPoint"/> property.
        /// <para>Attribute of the variation point.</para>
        /// </summary>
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
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets/Sets <see cref="ISwcToSwcOperationArgumentsCollection"/> property.
        /// <para>This represents an operation invocation which participates in the SignalPath.</para>
        /// </summary>
        public ISwcToSwcOperationArgumentsCollection Operations
        {
            get
            {
                if (_operations == null)
                {
                    // The getter never returns null; the empty collection is owned by this path.
                    _operations = new SwcToSwcOperationArgumentsCollection(this);
                }
                return _operations;
            }
        }

        /// <summary>
        /// Gets/Sets <see cref="ISwcToSwcSignalCollection"/> property.
        /// <para>This represents a signal which participates in the  ignal Path.</para>
        /// </summary>
        public ISwcToSwcSignalCollection Signals
        {
            get
            {
                if (_signals == null)
                {
                    _signals = new SwcToSwcSignalCollection(this);
                }
                return _signals;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates and sets a new instance of <see cref="DocumentationBlock"/>.
        /// </summary>
        /// <returns>The newly initialized instance</returns> 
        public DocumentationBlock AddNewIntroduction()
        {
            // This goes through the setter, so the new block is parented here and replaces any
            // earlier one.
            this.Introduction = new DocumentationBlock();
            return this.Introduction ;
        }

        /// <summary>
        /// Creates and sets a new instance of <see cref="VariationPoint"/>.
        /// </summary>
        /// <returns>The newly initialized instance</returns> 
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint ;
        }

        /// <summary>
        /// Allows implementation of the visitor design pattern.
        /// </summary>
        /// <param name="visitor">Arbitrary visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The depth is raised before the children and restored at the end; each child checks
            // MaxLevel on its own.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Operations.Count > 0)
                {
                    Operations.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Signals.Count > 0)
                {
                    Signals.AcceptVisitor(visitor);
                }
            }

            // This restores the depth so that later siblings are visited at the correct level.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write this object as XML using an <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> that is used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The write order is Introduction, VariationPoint, Operations, then Signals;
            // ReadFromXml accepts only this order.
            base.WriteAsXml(xmlWriter);

            //Introduction
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            //VariationPoint
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            //Operations
            if (Operations.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (object item in Operations)
                {
                    // The cast assumes every entry is a SwcToSwcOperationArguments; any other type
                    // throws an InvalidCastException here.
                    var swcToSwcOperationArguments = (SwcToSwcOperationArguments) item;
                    xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                    swcToSwcOperationArguments.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            //Signals
            if (Signals.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.NamespaceUrl);
                foreach (object item in Signals)
                {
                    var swcToSwcSignal = (SwcToSwcSignal) item;
                    xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                    swcToSwcSignal.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read information from an XML file using the specified <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> that is used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // This object reads only S and T; other attributes, UUID included, are skipped.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // nothing left to read
                return;
            }
            // This moves onto the first child; each block below is tried once, in the fixed write
            // order.
            xmlReader.Read();

            // Introduction
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Operations
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS")
                    {
                        // The item is added before its contents are read, so a failed read leaves
                        // a part-filled entry in Operations.
                        var swcToSwcOperationArguments = new V403.SwcToSwcOperationArguments(this);
                        Operations.Add(swcToSwcOperationArguments);
                        swcToSwcOperationArguments.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "OPERATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPERATIONS'.");
                    }
                }
                // This steps past the OPERATIONS end tag, or past a self-closing OPERATIONS.
                xmlReader.Read();
            }

            // Signals
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNALS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-SIGNAL")
                    {
                        var swcToSwcSignal = new V403.SwcToSwcSignal(this);
                        Signals.Add(swcToSwcSignal);
                        swcToSwcSignal.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SIGNALS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SIGNALS'.");
                    }
                }
                xmlReader.Read();
            }

            // The reader has to stand on this element's end tag now; any child that is out of
            // order or unknown gives this error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
