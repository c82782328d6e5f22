using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents AUTOSAR 4.0.3's CONDITIONAL-CHANGE-NAD element.
    /// </summary>
    public class ConditionalChangeNad : AutosarObject, IConditionalChangeNad, ILinScheduleTable_TableEntry
    {
        private DocumentationBlock _introduction;
        /// <summary>
        /// Only meaningful while _hasDelay is true; the value 0 cannot stand for "not set" because
        /// it is a valid delay.
        /// </summary>
        private double _delay = default(double);
        private bool _hasDelay = false;
        /// <summary>
        /// Integer-valued fields are kept as strings so they are written back exactly as read; null
        /// means the element is absent.
        /// </summary>
        private string _positionInTable;
        private LinSlaveObjectRef _assignedControllerRef;
        private string _byte;
        private string _id;
        private string _invert;
        private string _mask;
        private string _newNad;

        #region Construction and destruction
		
		/// <summary>
		/// Initializes a new instance of type <c>ConditionalChangeNad</c> without a reference to a parent instance (root element).
		/// </summary>
		public ConditionalChangeNad() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of type <c>ConditionalChangeNad</c> with a reference to a parent instance.
		/// </summary>
		/// <param name="parent">Instance of type <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/> (namespace <see cref="torneTec.DomainClasses.Autosar.Foundation">Autosar.Foundation</see>).</param>
		public ConditionalChangeNad(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}
        #endregion

        #region Properties
        /// <summary>
        /// Documentation of the ConditionalChangeNAD.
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
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Delay before the next entry is processed.
        /// </summary>
        public double Delay
        {
            get
            {
                // Reading an unset optional value throws rather than returning 0, so callers must
                // check HasDelay first.
                if (!HasDelay)
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'ConditionalChangeNad.Delay' failed. A value must be assigned first."); }
                return _delay;
            }
            set
            {
                _delay = value;
                // Any assignment, including 0, marks the value as present and makes it written
                // out.
                HasDelay = true;
            }
        }

        /// <summary>
        /// Represents the property flag for the optional property Delay.
        /// </summary>
        public bool HasDelay
        {
            get
            {
                return _hasDelay;
            }
            set
            {
                // Setting this to false hides the stored delay from the getter and from writing
                // without clearing it.
                _hasDelay = value;
            }
        }

        /// <summary>
        /// Position in the table.
        /// </summary>
        public string PositionInTable
        {
            get
            {
                return _positionInTable;
            }
            set
            {
                // Validation runs on every assignment, including while reading XML, so
                // out-of-range text in a file raises this exception during parsing.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property ConditionalChangeNad.PositionInTable is invalid or out of range."); }
                _positionInTable = value;
            }
        }

        /// <summary>
        /// Reference to the LIN Slave Communication Controller which is assigned to this ConditionalChangeNad message.
        /// </summary>
        public LinSlaveObjectRef AssignedControllerRef
        {
            get
            {
                if (_assignedControllerRef == null)
                {
                    // Created on first access, so AssignedControllerRef is never null; the writer
                    // still skips it while the target path is empty.
                    _assignedControllerRef = new LinSlaveObjectRef((IAutosarObjectBase) this);
                }
                return _assignedControllerRef as LinSlaveObjectRef;
            }
        }

        /// <summary>
        /// Byte value to compare.
        /// </summary>
        public string Byte
        {
            get
            {
                return _byte;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property ConditionalChangeNad.Byte is invalid or out of range."); }
                _byte = value;
            }
        }

        /// <summary>
        /// LIN ID for which the NAD shall be altered.
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Id is checked with the positive-integer rule, unlike the other integer fields
                // here.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property ConditionalChangeNad.Id is invalid or out of range."); }
                _id = value;
            }
        }

        /// <summary>
        /// Invert value for comparison.
        /// </summary>
        public string Invert
        {
            get
            {
                return _invert;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property ConditionalChangeNad.Invert is invalid or out of range."); }
                _invert = value;
            }
        }

        /// <summary>
        /// Logical bit mask for conditional change NAD.
        /// </summary>
        public string Mask
        {
            get
            {
                return _mask;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property ConditionalChangeNad.Mask is invalid or out of range."); }
                _mask = value;
            }
        }

        /// <summary>
        /// New nad value to be set if condition is true.
        /// </summary>
        public string NewNad
        {
            get
            {
                return _newNad;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property ConditionalChangeNad.NewNad is invalid or out of range."); }
                _newNad = value;
            }
        }
        #endregion

        #region Methods

        #region Factory
        /// <summary>
        /// Creates a new instance of <see cref="torneTec.DomainClasses.Autosar.V403.DocumentationBlock">DocumentationBlock</see> as child of the instance defining the property Introduction.
        /// </summary>
        public DocumentationBlock AddNewIntroduction()
        {
            this.Introduction = new DocumentationBlock();
            return this.Introduction;
        }
        #endregion
        #endregion

        #region Visitor

        /// <summary>
        /// Contains generic code to call method Visit(...) of interface <see cref="Foundation.IVisitor">IVisitor</see> . The type of the parameter is altered according to the type of the calling instance of AutosarObject.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;

            //Visit introduction
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            { this.Introduction.AcceptVisitor(visitor); }

            //Visit assignedControllerRef
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AssignedControllerRef != null))
            { this.AssignedControllerRef.AcceptVisitor(visitor); }
            // Restores the depth raised above so the caller's remaining children are compared
            // against MaxLevel at the right level.
            visitor.CurrentLevel--;
        }
        #endregion

        #region XML Serialization

        /// <summary>
        /// Method to write the current element to an XML stream targeting an AUTOSAR schema file.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);// Call method of base class first because its Write method writes the XML start element.

            //Write introduction to file
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            //Write delay to file
            if (this.HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.NamespaceUrl);
                // Written only when HasDelay is set, using the project's float formatting rather
                // than the current culture.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Delay));
                xmlWriter.WriteEndElement();
            }

            //Write positionInTable to file
            if (this._positionInTable != null)
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PositionInTable);
                xmlWriter.WriteEndElement();
            }

            //Write assignedControllerRef to file
            if ((this.AssignedControllerRef != null) && (!String.IsNullOrEmpty(this.AssignedControllerRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
                this.AssignedControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            //Write byte to file
            if (this._byte != null)
            {
                xmlWriter.WriteStartElement("BYTE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Byte);
                xmlWriter.WriteEndElement();
            }

            //Write id to file
            if (this._id != null)
            {
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Id);
                xmlWriter.WriteEndElement();
            }

            //Write invert to file
            if (this._invert != null)
            {
                xmlWriter.WriteStartElement("INVERT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Invert);
                xmlWriter.WriteEndElement();
            }

            //Write mask to file
            if (this._mask != null)
            {
                xmlWriter.WriteStartElement("MASK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Mask);
                xmlWriter.WriteEndElement();
            }

            //Write newNad to file
            if (this._newNad != null)
            {
                xmlWriter.WriteStartElement("NEW-NAD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NewNad);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Method to read the values of the current element from an XML stream that is parsing an AUTOSAR schema file.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Read attribute values.

            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }

            //Undo the effect of the calls of method Read(), made before the method ReadFromXml(...) is called.
            xmlReader.MoveToElement();

            //Determine if and how the next call of method Read() will change the parsing state of the XML stream and check if this is expected.
            //If not then this indicates a problem with the AUTOSAR schema file.
            if (xmlReader.IsEmptyElement)
            { return; }
            xmlReader.Read();

            //Read optional element INTRODUCTION
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next element.
            }

            //Read optional element DELAY
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELAY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    // Assigning through the property also sets HasDelay; text that is not a valid
                    // double makes ReadContentAsDouble throw.
                    this.Delay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();//Move to next element.
            }

            //Read optional element POSITION-IN-TABLE
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION-IN-TABLE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();//Move to next element.
            }

            //Read element ASSIGNED-CONTROLLER-REF
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF"))
            {
                // Filled in place on the lazily created reference rather than replaced.
                this.AssignedControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();//Move to next group.
            }

            //Read optional element BYTE
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BYTE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.Byte = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();//Move to next element.
            }

            //Read optional element ID
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    // Goes through the setter, so an Id that fails the positive-integer check
                    // stops parsing with an exception.
                    this.Id = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();//Move to next element.
            }

            //Read optional element INVERT
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INVERT"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.Invert = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();//Move to next element.
            }

            //Read optional element MASK
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.Mask = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();//Move to next element.
            }

            //Read optional element NEW-NAD
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NEW-NAD"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();//Move to text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.NewNad = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();//Move to next element.
            }

            //Determine if and how the next call of method Read() will change the parsing state of the XML stream and check if this is expected.
            //If not then this indicates a problem with the AUTOSAR schema file.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }
        #endregion
    }
}
