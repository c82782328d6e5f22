/*
 * Holds a reference to a LIN frame as a target path plus a DEST kind naming which of three frame
 * subtypes it points to. Setting Target records both the referenced object and its kind. Reading
 * Target casts the resolved object back according to DEST, so a target whose type differs from
 * DEST reads as null. The three typed properties are thin views over Target. WriteAsXml and
 * ReadFromXml convert DEST between enum names and hyphenated attribute text and carry the path as
 * the element's text content.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;

    public class LinFrameObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Kept apart from the target object, so it stays set when the target is cleared, and it is
        /// the value the XML round trip carries.
        /// </summary>
        private LinFrameSubtypesEnum _dest;

        public LinFrameObjectRef()
        {
        }

        public LinFrameObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        public LinFrameSubtypesEnum Dest
        {
            get { return  this._dest; }
            set { this._dest = value; }
        }

        public IFrame Target
        {
            get
            {
                // For example, with Dest set to LIN_SPORADIC_FRAME and a resolved
                // LinUnconditionalFrame, the sporadic cast fails and the result is null.
                if (this.Dest == LinFrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME)
                {
                    return (this.TargetAsReferrable as LinEventTriggeredFrame);
                }
                if (this.Dest == LinFrameSubtypesEnum.LIN_SPORADIC_FRAME)
                {
                    return (this.TargetAsReferrable as LinSporadicFrame);
                }
                if (this.Dest == LinFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME)
                {
                    return (this.TargetAsReferrable as LinUnconditionalFrame);
                }
                return null;
            }
            set
            {
                // The target is stored before its type is checked, so an unsupported object is
                // already assigned when the exception below is thrown.
                this.TargetAsReferrable = value;
                if (value is LinEventTriggeredFrame)
                {
                    this.Dest = LinFrameSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME;
                }
                else if (value is LinSporadicFrame)
                {
                    this.Dest = LinFrameSubtypesEnum.LIN_SPORADIC_FRAME;
                }
                else if (value is LinUnconditionalFrame)
                {
                    this.Dest = LinFrameSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
                }
                else if (value != null)
                {
                    // A null value clears the reference and keeps Dest; any other type is
                    // rejected here.
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        public LinEventTriggeredFrame TargetAsLinEventTriggeredFrame
        {
            // A Dest that names another subtype gives null here even when a target is set.
            get { return  (this.Target as LinEventTriggeredFrame); }
            set { this.Target = value; }
        }

        public LinSporadicFrame TargetAsLinSporadicFrame
        {
            get { return  (this.Target as LinSporadicFrame); }
            set { this.Target = value; }
        }

        public LinUnconditionalFrame TargetAsLinUnconditionalFrame
        {
            get { return  (this.Target as LinUnconditionalFrame); }
            set { this.Target = value; }
        }

        // Methods
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Attributes come before the path text because XmlWriter cannot add attributes once
            // content has been written.
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // LIN_EVENT_TRIGGERED_FRAME is written as LIN-EVENT-TRIGGERED-FRAME; ReadFromXml turns
            // the hyphens back into underscores.
            xmlWriter.WriteString(this.Dest.ToString().Replace('_', '-'));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "DEST")
                {
                    // Enum.Parse throws ArgumentException when the text names no
                    // LinFrameSubtypesEnum member.
                    this.Dest = (LinFrameSubtypesEnum) Enum.Parse(typeof(LinFrameSubtypesEnum), xmlReader.ReadContentAsString().Replace('-', '_'));
                }
            }
            xmlReader.MoveToElement();
            // For a self-closing element the path keeps its previous value and the reader stays on
            // the element.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Text) && !xmlReader.IsEmptyElement)
                {
                    // ReadContentAsString leaves the reader on the next node, normally the end tag
                    // the following check requires; the reader is left there for the caller to
                    // advance.
                    this.TargetPath = xmlReader.ReadContentAsString();
                }
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }
    }
}
