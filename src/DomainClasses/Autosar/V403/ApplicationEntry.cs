using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
/// <para>This element represents a specific frame of the LIN schedule table that is sent by a LIN master.</para>
/// <para>As opposed to the diagnostic entry no unconditional frame has to be sent by the slave in response to this entry.</para>
/// <para>This element is used if the XML namespace http://autosar.org/schema/r4.0 is used.</para>
/// </summary>
    public partial interface IApplicationEntry : IAutosarObject, ILinScheduleTable_TableEntry
    {
        /// <summary>
/// <para>This represents a brief documentation of the frame sent by the LIN master.</para>
/// </summary>
        DocumentationBlock Introduction
        {
            get;
            set;
        }
        /// <summary>
/// <para>If this element is not set the delays which are set for each ScheduleTableEntry of the whole schedule table, shall be used.</para>
/// <para>If this element is set any delay of any ScheduleTableEntry is overwritten for this ApplicationEntry.</para>
/// </summary>
        double Delay
        {
            get;
            set;
        }
        /// <summary>
/// <para>If true then the Delay is defined.</para>
/// </summary>
        bool HasDelay
        {
            get;
            set;
        }
        /// <summary>
/// <para>Indicates the position of the frame in the schedule table.</para>
/// <para>This is only a decriptive information since the order of the ScheduleTableEntries defines the order of the actual frames.</para>
/// <para>Although AUTOSAR suggests that the actual order might differ from this attribute no other meaning has AUTOSAR standardized for this attribute.</para>
/// </summary>
        string PositionInTable
        {
            get;
            set;
        }
        /// <summary>
/// <para>A SlaveResponse shall not refer to a LinFrameTriggering which represents a uncoondintional, MasterRequest, diagnostic, or nullFrame.</para>
/// </summary>
        LinFrameTriggeringObjectRef FrameTriggeringRef
        {
            get;
        }
    }

    /// <summary>
/// <para>This element represents a specific frame of the LIN schedule table that is sent by a LIN master.</para>
/// <para>As opposed to the diagnostic entry no unconditional frame has to be sent by the slave in response to this entry.</para>
/// <para>This element is used if the XML namespace http://autosar.org/schema/r4.0 is used.</para>
/// </summary>
    public class ApplicationEntry : AutosarObject, IApplicationEntry
    {
        #region private properties

        private DocumentationBlock _introduction;
        /// <summary>
        /// Delay and HasDelay together form an optional double: zero is a valid delay and is
        /// distinct from an unset one.
        /// </summary>
        private double _delay;
        private bool _hasDelay;
        /// <summary>
        /// Null means the position is absent, and the position is written only when it is non-null.
        /// </summary>
        private string _positionInTable;
        private LinFrameTriggeringObjectRef _frameTriggeringRef;

        #endregion

        /// <summary>
/// <para>This represents a brief documentation of the frame sent by the LIN master.</para>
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
/// <para>If this element is not set the delays which are set for each ScheduleTableEntry of the whole schedule table, shall be used.</para>
/// <para>If this element is set any delay of any ScheduleTableEntry is overwritten for this ApplicationEntry.</para>
/// </summary>
        public double Delay
        {
            get
            {
                // Reading an unset delay throws instead of returning 0. Check HasDelay first.
                if (!this.HasDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ApplicationEntry.Delay' failed. A value must be assigned first.");
                }
                return _delay;
            }
            set
            {
                _delay = value;
                // Any assignment, including 0, marks the delay as present, so it will be written
                // out.
                this.HasDelay = true;
            }
        }

        /// <summary>
/// <para>If true then the Delay is defined.</para>
/// </summary>
        public bool HasDelay
        {
            get
            {
                return _hasDelay;
            }
            // Setting this to false hides the delay without clearing the stored value. Setting it
            // to true exposes whatever value was last stored, 0 by default.
            set
            {
                _hasDelay = value;
            }
        }

        /// <summary>
/// <para>Indicates the position of the frame in the schedule table.</para>
/// <para>This is only a decriptive information since the order of the ScheduleTableEntries defines the order of the actual frames.</para>
/// <para>Although AUTOSAR suggests that the actual order might differ from this attribute no other meaning has AUTOSAR standardized for this attribute.</para>
/// </summary>
        public string PositionInTable
        {
            get
            {
                return _positionInTable;
            }
            set
            {
                // The value is validated against the integer facets before storing. An invalid
                // value throws and leaves the previous position unchanged.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property ApplicationEntry.PositionInTable is invalid or out of range.");
                }
                _positionInTable = value;
            }
        }

        /// <summary>
/// <para>A SlaveResponse shall not refer to a LinFrameTriggering which represents a uncoondintional, MasterRequest, diagnostic, or nullFrame.</para>
/// </summary>
        public LinFrameTriggeringObjectRef FrameTriggeringRef
        {
            get
            {
                if (this._frameTriggeringRef==null)
                {
                    // Created on first access with this object as its parent, so the getter never
                    // returns null.
                    this._frameTriggeringRef = new LinFrameTriggeringObjectRef(this);
                }
                return this._frameTriggeringRef;
            }
        }

        #region constructors
        public ApplicationEntry() : base()
        {
        }

        public ApplicationEntry(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region methods

        /// <summary>
/// Adds a new element.
/// </summary>
        public DocumentationBlock AddNewIntroduction()
        {
            // Any existing introduction is replaced, and the setter makes this object the new
            // block's parent.
            this.Introduction = new DocumentationBlock();
            return Introduction;
        }

        #endregion

        /// <summary>
/// For each attached subobject <i>SomeSubObject</i> calls <c>visitor.Visit</c> with <i>obj</i> = <i>SomeSubObject</i> if current nesting level of visitor is lower than maximum nesting level of visitor.
/// </summary>
/// <param name="visitor">Visitor call-back delegate.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            // The lazily created frame triggering reference is never null, so it is always visited
            // while the depth limit allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && FrameTriggeringRef != null)
            {
                FrameTriggeringRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
/// Writes the current object to the file represented by <i>xmlWriter</i>.
/// </summary>
/// <param name="xmlWriter">Current XmlWriter object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // HasDelay is checked instead of reading Delay, whose getter throws when unset.
            if (this.HasDelay)
            {
                xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.NamespaceUrl);
                // The delay is formatted by the shared Float64 helper so the written text is
                // consistent across all double-valued elements.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Delay));
                xmlWriter.WriteEndElement();
            }
            // The field is tested directly, because an unset position is null.
            if (_positionInTable != null)
            {
                xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PositionInTable);
                xmlWriter.WriteEndElement();
            }
            // An unconfigured frame triggering reference has an empty path and is left out.
            if (FrameTriggeringRef != null && !String.IsNullOrEmpty(FrameTriggeringRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FRAME-TRIGGERING-REF", XmlFormatHelpers.NamespaceUrl);
                this.FrameTriggeringRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
/// Populates the current object with the data from the <i>xmlReader</i>.
/// </summary>
/// <param name="xmlReader">Current XmlReader object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // handle attributes
            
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
                // no more data to read for this node
                return;
            }
            else
            {
                xmlReader.Read();
            }
            
            // optional element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // PrimitiveAttribute
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY")
            {
                // A self-closing DELAY leaves HasDelay unchanged. The Read below then moves past
                // it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property also sets HasDelay. Text that is not a valid
                    // double makes ReadContentAsDouble throw.
                    this.Delay = xmlReader.ReadContentAsDouble();
                }
                // After ReadContentAsDouble the reader is on the DELAY end tag, and this Read
                // moves past it.
                xmlReader.Read();
            }
            // PrimitiveAttribute
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITION-IN-TABLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The setter's facet check applies here too, so an out-of-range position in
                    // the file throws during reading.
                    this.PositionInTable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // optional element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERING-REF")
            {
                // The existing lazily created reference is filled in place.
                this.FrameTriggeringRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Introduction, delay, position and frame triggering must appear in this order before
            // the end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
