/*
 * Models a grouped axis: a shared axis-type reference, a validated axis-index string and one
 * choice slot. The slot holds either an AutosarParameterRef or a McDataInstanceObjectRef, and two
 * typed properties read and write it. The class also implements ISwCalprmAxis_ChoiceItem, so it
 * can be stored wherever that interface is expected. WriteAsXml picks the choice's element name
 * from its runtime type. ReadFromXml accepts the children in the same fixed order as they are
 * written, and it finishes on the element's own end tag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwAxisGrouped : AutosarObject, ISwAxisGrouped, ISwCalprmAxis_ChoiceItem
    {
        private ApplicationPrimitiveDataTypeObjectRef _sharedAxisTypeRef;
        private String _swAxisIndex;
        /// <summary>
        /// Only one alternative is held at a time; assigning through ChoiceItem, ArParameter or
        /// McDataInstanceRef replaces whatever was stored before.
        /// </summary>
        private ISwAxisGrouped_ChoiceItem _choiceItem;

        public SwAxisGrouped() { }

        public SwAxisGrouped(IAutosarObjectBase parent)
            : base(parent) { }

        /// <summary>
        /// Created on first read with this object as parent, so the getter never returns null.
        /// </summary>
        public ApplicationPrimitiveDataTypeObjectRef SharedAxisTypeRef
        {
            get
            {
                if (this._sharedAxisTypeRef == null)
                {
                    this._sharedAxisTypeRef = new ApplicationPrimitiveDataTypeObjectRef(this);
                }

                return this._sharedAxisTypeRef;
            }
        }

        /// <summary>
        /// A value that fails CheckAxisIndexTypeFacets throws AutosarArgumentOutOfRangeException
        /// and leaves the old value in place; ReadFromXml goes through this check too.
        /// </summary>
        public String SwAxisIndex
        {
            get
            {
                return this._swAxisIndex;
            }
            set
            {
                if (!value.CheckAxisIndexTypeFacets())
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SwAxisGrouped.SwAxisIndex is invalid or out of range.");
                }

                this._swAxisIndex = value;
            }
        }

        /// <summary>
        /// The setter makes the stored item point to this object as its parent; null clears the
        /// choice.
        /// </summary>
        public ISwAxisGrouped_ChoiceItem ChoiceItem
        {
            get
            {
                return this._choiceItem;
            }
            set
            {
                this._choiceItem = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reads as null whenever the slot holds a McDataInstanceObjectRef or nothing. Assigning
        /// null clears the slot, whichever alternative it held.
        /// </summary>
        public AutosarParameterRef ArParameter
        {
            get
            {
                return this.ChoiceItem as AutosarParameterRef;
            }
            set
            {
                this.ChoiceItem = value;
            }
        }

        /// <summary>
        /// Reads as null unless the slot holds a McDataInstanceObjectRef. Assigning null empties
        /// the slot even when it held an AutosarParameterRef.
        /// </summary>
        public McDataInstanceObjectRef McDataInstanceRef
        {
            get
            {
                return this.ChoiceItem as McDataInstanceObjectRef;
            }
            set
            {
                this.ChoiceItem = value;
            }
        }

        /// <summary>
        /// Creates a new AutosarParameterRef and puts it in the choice slot, replacing a
        /// McDataInstanceObjectRef if one was there.
        /// </summary>
        public AutosarParameterRef AddNewArParameter()
        {
            this.ArParameter = new AutosarParameterRef();
            return this.ArParameter;
        }

        public McDataInstanceObjectRef AddNewMcDataInstanceRef()
        {
            this.McDataInstanceRef = new McDataInstanceObjectRef();
            return this.McDataInstanceRef;
        }

        /// <summary>
        /// Visits this node, then the shared reference and the chosen item one level deeper, and
        /// restores the level at the end. With MaxLevel 1 and CurrentLevel 0, no child is visited.
        /// The shared reference always passes its null test, because its getter creates it.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<SwAxisGrouped>(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.SharedAxisTypeRef != null)
            {
                this.SharedAxisTypeRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.ChoiceItem != null)
            {
                this.ChoiceItem.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The reference object always exists, so SHARED-AXIS-TYPE-REF is written only when
            // TargetPath is not empty.
            if (this.SharedAxisTypeRef != null
                && !String.IsNullOrEmpty(this.SharedAxisTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SHARED-AXIS-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.SharedAxisTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this._swAxisIndex != null)
            {
                xmlWriter.WriteStartElement("SW-AXIS-INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SwAxisIndex);
                xmlWriter.WriteEndElement();
            }
            // The element name comes from the choice's runtime type. A choice item of any other
            // type that implements ISwAxisGrouped_ChoiceItem is not written.
            if (this.ChoiceItem != null)
            {
                if (this.ChoiceItem is AutosarParameterRef)
                {
                    xmlWriter.WriteStartElement("AR-PARAMETER", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ChoiceItem is McDataInstanceObjectRef)
                {
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Children are read in the order they are written: SHARED-AXIS-TYPE-REF, SW-AXIS-INDEX,
        /// then the choice. Each block ends on the next sibling, and the method ends on this
        /// element's end tag.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the "S" and "T" attributes are taken, into the properties of the same names;
            // all others are skipped.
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

            // Leaves the attribute nodes so that IsEmptyElement and Read act on the element
            // itself.
            xmlReader.MoveToElement();

            // EmptyElement check
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // SHARED-AXIS-TYPE-REF 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SHARED-AXIS-TYPE-REF")
            {
                this.SharedAxisTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // SW-AXIS-INDEX
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-AXIS-INDEX")
            {
                // A self-closing SW-AXIS-INDEX leaves the index unchanged; the Read below steps
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text
                        && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsString stops on the end tag of SW-AXIS-INDEX. The setter's
                    // facet check applies to the loaded text.
                    this.SwAxisIndex = xmlReader.ReadContentAsString();

                }
                xmlReader.Read();
            }

            // AR-PARAMETER OR MC-DATA-INSTANCE-REF 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "AR-PARAMETER")
            {
                // The item is created and placed in the slot, which sets its parent, before it
                // reads its own content.
                this.ChoiceItem = new AutosarParameterRef();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // AR-PARAMETER OR MC-DATA-INSTANCE-REF 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
            {
                // Checked after AR-PARAMETER, so if both elements appear in that order, this one
                // replaces the first in the single slot.
                this.ChoiceItem = new McDataInstanceObjectRef();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Any leftover child, such as an unknown element or one out of order, is reported
            // through HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// Creates the child element ArParameter and returns it, as <see cref="AddNewArParameter" /> does.
        /// </summary>
        public AutosarParameterRef CreateArParameter()
        {
            // Any choice held before, including a McDataInstanceObjectRef, is replaced.
            return AddNewArParameter();
        }
    }
}
