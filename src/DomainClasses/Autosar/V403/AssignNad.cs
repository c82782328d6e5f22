/*
 * Holds an AssignNad element: an optional documentation introduction, an optional double delay,
 * two strings that must pass an integer check, and a controller reference that is created on first
 * read of its property. WriteAsXml emits the children in the fixed order INTRODUCTION, DELAY,
 * POSITION-IN-TABLE, ASSIGNED-CONTROLLER-REF, NEW-NAD. ReadFromXml checks for them in exactly that
 * order, so the two must change together. AcceptVisitor walks the same child objects, bounded by
 * the visitor's depth counter, and child objects assigned through properties get this object as
 * their ParentElement.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class AssignNad
        : AutosarObject, IAssignNad, ILinScheduleTable_TableEntry
    {
        private DocumentationBlock _introduction;
        /// <summary>
        /// Holds the delay only while _hasDelay is true; a double cannot be null, so the flag marks
        /// whether a value was ever assigned.
        /// </summary>
        private double _delay;
        private bool _hasDelay;
        private string _positionInTable;
        private LinSlaveObjectRef _assignedControllerRef;
        private string _newNad;

        #region CONSTRUCTION

        /// <summary/>
        public AssignNad()
        {
        }

        /// <summary/>
        public AssignNad(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Assigning also re-parents the block to this object; assigning null clears it and skips
        /// the parent update.
        /// </summary>
        public DocumentationBlock Introduction
        {
            get { return _introduction; }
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
        /// Reading before any assignment throws AutosarPropertyValueNotSetException. Every
        /// assignment, including 0.0, sets HasDelay and so makes the value appear in the XML
        /// output.
        /// </summary>
        public double Delay
        {
            get
            {
                if (!this.HasDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'AssignNad.Delay' failed. A value must be assigned first.");
                }
                else
                {
                    return _delay;
                }
            }
            set
            {
                _delay = value;
                this.HasDelay = true;
            }
        }

        /// <summary>
        /// Setting this to false drops DELAY from WriteAsXml and makes the Delay getter throw
        /// again, while the old number stays in _delay.
        /// </summary>
        public bool HasDelay
        {
            get { return _hasDelay; }
            set { _hasDelay = value; }
        }

        public string PositionInTable
        {
            get { return _positionInTable; }
            set
            {
                // A value refused by the integer check throws before the field changes, so the
                // previous value survives a failed assignment.
                if (!(DomainClassHelpers.CheckIntegerFacets(value)))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property AssignNad.PositionInTable is invalid or out of range.");
                }
                _positionInTable = value;
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty reference parented to this object,
        /// so the visitor and the writer also create it as a side effect. There is no setter, so
        /// callers change the reference through its own members.
        /// </summary>
        public LinSlaveObjectRef AssignedControllerRef
        {
            get
            {
                // lazy initialization for non-abstract object requires implementation of own Add method
                if (_assignedControllerRef == null)
                {
                    _assignedControllerRef = new LinSlaveObjectRef(this);
                }
                return _assignedControllerRef;
            }
        }

        public string NewNad
        {
            get { return _newNad; }
            set
            {
                if (!(DomainClassHelpers.CheckIntegerFacets(value)))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property AssignNad.NewNad is invalid or out of range.");
                }
                _newNad = value;
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Replaces any existing introduction with a fresh empty block, parented through the
        /// Introduction setter, and returns it for filling.
        /// </summary>
        public DocumentationBlock AddNewIntroduction()
        {
            Introduction = new DocumentationBlock();
            return Introduction;
        }

        #endregion

        #region VISIT IMPLEMENTATION

        /// <summary>
        /// Accepts a visitor and forwards the visit to all child and associative elements.
        /// </summary>
        /// <param name="visitor">Visitor to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children are visited one level deeper and only while CurrentLevel stays below
            // MaxLevel. For example, with MaxLevel 1 and this object at level 0, the increment
            // gives 1, 1 < 1 fails and no child is visited. The decrement at the end restores the
            // level for the caller.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }

            // The lazy getter makes this check always pass, so the controller reference is visited
            // whenever depth allows, even when it has no target.
            if (visitor.CurrentLevel < visitor.MaxLevel && AssignedControllerRef != null)
            {
                AssignedControllerRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region XML SERIALIZATION

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if ((this.Introduction != null))
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written only when a value was assigned, so an unset delay produces no DELAY element
            // rather than a zero.
            if ((this.HasDelay == true))
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Delay));
                xmlWriter.WriteEndElement();
            }

            // These string properties use null for unset, so the field is tested directly instead
            // of a Has flag.
            if ((this._positionInTable != null))
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PositionInTable);
                xmlWriter.WriteEndElement();
            }

            // Because the reference always exists, its TargetPath decides whether it is written; a
            // reference without a path is left out.
            if (this.AssignedControllerRef != null && !string.IsNullOrEmpty(this.AssignedControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
                AssignedControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((this._newNad != null))
            {
                xmlWriter.WriteStartElement("NEW-NAD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NewNad);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on the matching end
        /// tag, or on the start tag when the element is self-closing, so the caller's next Read
        /// moves past the element. That is why each child block below ends with its own Read.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read all atribute valus and leave the element in a state such 
            // that the embedding element can decide between Read and ReadEndElement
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
            // Returns from the last attribute to the element node so that IsEmptyElement and Read
            // act on the element itself.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // no content to read
                return;
            }
            // Moves to the first child node. Each optional child below is tried once, in schema
            // order; a child that appears out of order is not consumed and ends up at the final
            // end-element check.
            xmlReader.Read();

            // read all elements of the consistency container and 
            // return on the start element of the parent element
            // expected next child element is optional

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // child element is: DELAY is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY")
            {
                // A self-closing <DELAY/> is skipped and leaves HasDelay false. Otherwise
                // ReadContentAsDouble parses the text through the Delay setter and stops on
                // DELAY's end tag, which the following Read steps past.
                if (!xmlReader.IsEmptyElement)
                {
                    // expect text node
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Delay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            // child element is: POSITION-IN-TABLE is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION-IN-TABLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // expect text node
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so a value in the file that fails the
                    // integer check throws AutosarArgumentOutOfRangeException here.
                    PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF")
            {
                // Fills the existing lazily created reference instead of allocating a new one.
                AssignedControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // child element is: NEW-NAD is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NEW-NAD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // expect text node
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    NewNad = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // Any node left here, such as an unknown or misordered child, is reported through
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // end element of the container expected
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    } // class AssignNad

} // namespace torneTec.DomainClasses.Autosar.V403
