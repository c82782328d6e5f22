/*
 * Refers to a runnable entity by path and records the kind of destination in Dest. Target returns
 * the referenced object as a runnable entity only when Dest says so, and setting Target also
 * updates Dest. WriteAsXml and ReadFromXml map BASE, INDEX and DEST to attributes and the path to
 * the element text, converting enum names between underscores and hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class RunnableEntityObjectRef : AutosarObjectRef
    {
        private RunnableEntitySubtypesEnum _dest;

        public RunnableEntityObjectRef()
            : base()
        {
        }

        public RunnableEntityObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public RunnableEntitySubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }

            set
            {
                this._dest = value;
            }
        }

#pragma warning disable 108
        public RunnableEntity Target
        {
            get
            {
                // Returns null when Dest names another kind. It also returns null when the
                // resolved object is not a RunnableEntity, because the as cast then yields null.
                if (this.Dest == RunnableEntitySubtypesEnum.RUNNABLE_ENTITY)
                {
                    return this.TargetAsReferrable as RunnableEntity;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                this.TargetAsReferrable = value;
                this.Dest = RunnableEntitySubtypesEnum.RUNNABLE_ENTITY;
            }
        }
#pragma warning restore 108

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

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

            // DEST is always written, even when Dest holds its default value. Underscores become
            // hyphens, so RUNNABLE_ENTITY is written as RUNNABLE-ENTITY. All attributes come
            // before the path text because XmlWriter does not accept attributes after content.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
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
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the write mapping, so RUNNABLE-ENTITY becomes RUNNABLE_ENTITY; a
                    // name with no matching member makes Enum.Parse throw ArgumentException.
                    this.Dest = (RunnableEntitySubtypesEnum)Enum.Parse(typeof(RunnableEntitySubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // An element without text leaves TargetPath unchanged and the reader already on the
            // end tag; otherwise ReadContentAsString consumes the text and stops on the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
