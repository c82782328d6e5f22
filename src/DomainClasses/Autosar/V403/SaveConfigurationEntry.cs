/*
 * Holds a table entry with an optional documentation introduction, an optional delay tracked by a
 * has-value flag, a checked integer position and a reference to a LIN slave controller. The
 * introduction and the controller reference are parented to this object; the reference is created
 * on first access. WriteAsXml emits the parts that are set in a fixed order, and ReadFromXml
 * expects that order back. AcceptVisitor walks the introduction and the reference.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class SaveConfigurationEntry : AutosarObject, ILinConfigurationEntry, ILinScheduleTable_TableEntry
    {
        private DocumentationBlock _introduction;
        private double _delay;
        private bool _hasDelay;
        private string _positionInTable;
        private LinSlaveObjectRef _assignedControllerRef;

        public SaveConfigurationEntry()
            : base()
        {
        }

        public SaveConfigurationEntry(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }

            // Assigning a block makes this object its parent; assigning null clears the
            // introduction without touching the old block's parent.
            set
            {
                this._introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public double Delay
        {
            get
            {
                // Reading before any assignment throws AutosarPropertyValueNotSetException instead
                // of returning 0, so check HasDelay first.
                if (!this.HasDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SaveConfigurationEntry.Delay' failed. A value must be assigned first.");
                }

                return this._delay;
            }

            // Any assignment, including 0, marks the delay as present, so it is written out.
            set
            {
                this._delay = value;
                this.HasDelay = true;
            }
        }

        public bool HasDelay
        {
            get
            {
                return this._hasDelay;
            }

            // Setting false hides the stored delay from the getter and from WriteAsXml without
            // resetting it. Setting true directly exposes whatever value was stored, which is 0 by
            // default.
            set
            {
                this._hasDelay = value;
            }
        }

        public string PositionInTable
        {
            get
            {
                return this._positionInTable;
            }

            set
            {
                // Checked on every assignment, including from ReadFromXml; invalid text throws
                // AutosarArgumentOutOfRangeException and leaves the old value.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SaveConfigurationEntry.PositionInTable is invalid or out of range.");
                }

                this._positionInTable = value;
            }
        }

        public LinSlaveObjectRef AssignedControllerRef
        {
            get
            {
                // Created on first access with this object as parent, so the property never
                // returns null.
                if (this._assignedControllerRef == null)
                {
                    this._assignedControllerRef = new LinSlaveObjectRef(this);
                }

                return this._assignedControllerRef;
            }
        }

        public DocumentationBlock AddNewIntroduction()
        {
            // Replaces any existing introduction with a fresh block, which the setter parents to
            // this object.
            this.Introduction = new DocumentationBlock();
            return this.Introduction;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }

            // The reference is always present because its getter creates it, so it is visited
            // whenever the depth allows; the introduction is visited only when it has been set.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AssignedControllerRef != null))
            {
                this.AssignedControllerRef.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Delay));
                xmlWriter.WriteEndElement();
            }

            if (this._positionInTable != null)
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PositionInTable);
                xmlWriter.WriteEndElement();
            }

            // A controller reference whose TargetPath is null or empty counts as unset and is not
            // written.
            if ((this.AssignedControllerRef != null) && !string.IsNullOrEmpty(this.AssignedControllerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
                this.AssignedControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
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

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                // A fresh block replaces any earlier introduction before it is filled from the
                // element.
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsDouble parses XML Schema double text independent of culture and
                    // throws on text that does not parse, including the empty content of
                    // <DELAY></DELAY>. A parsed value sets HasDelay through the setter, while
                    // <DELAY/> leaves both the delay and HasDelay untouched.
                    this.Delay = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION-IN-TABLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.PositionInTable = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF")
            {
                this.AssignedControllerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Parts out of order, or an unknown child, leave the reader on a start tag here, which
            // raises the format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
