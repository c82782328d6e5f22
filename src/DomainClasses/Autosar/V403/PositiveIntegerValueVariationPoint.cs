/*
 * Holds a positive integer value whose content is kept as mixed content items, together with
 * optional binding time, blueprint value, SD and short label attributes, and moves it to and from
 * XML. Value reads and writes the text of the lazily created MixedContentItems collection.
 * BindingTime is an optional value guarded by HasBindingTime. WriteAsXml emits each attribute only
 * when it is set and then hands the element content to the items collection; ReadFromXml does the
 * reverse.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PositiveIntegerValueVariationPoint : AutosarObject, IVariationPointProxy_ValueAcces, IAttributeValueVariationPoint, IPositiveIntegerValueVariationPoint
    {
        private BindingTimeEnum _bindingTime;
        private bool _hasBindingTime;
        private string _blueprintValue;
        private string _sd;
        private string _shortLabel;

        public PositiveIntegerValueVariationPoint()
        { }

        public PositiveIntegerValueVariationPoint(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// The getter throws until a value is assigned, and assigning one sets HasBindingTime.
        /// Setting HasBindingTime to false afterwards hides the stored value from the getter and
        /// from WriteAsXml without clearing it.
        /// </summary>
        public BindingTimeEnum BindingTime
        {
            get
            {
                if (!this.HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PositiveIntegerValueVariationPoint.BindingTime' failed. A value must be assigned first.");
                }
                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                this.HasBindingTime = true;
            }
        }

        public bool HasBindingTime
        {
            get { return _hasBindingTime; }
            set { _hasBindingTime = value; }
        }

        public string BlueprintValue
        {
            get { return _blueprintValue; }
            set { _blueprintValue = value; }
        }

        public string Sd
        {
            get { return _sd; }
            set { _sd = value; }
        }

        public string ShortLabel
        {
            get { return this._shortLabel; }
            set
            {
                // Checked on every assignment, including during ReadFromXml. A rejected label
                // throws and the previous one is kept.
                if (!DomainClassHelpers.CheckIdentifierFacets(value)) // facets
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property PositiveIntegerValueVariationPoint.ShortLabel is invalid or out of range.");
                }
                this._shortLabel = value;
            }
        }

        public string Value
        {
            // Both accessors go through MixedContentItems, so reading Value creates the collection
            // if it does not exist yet.
            get { return MixedContentItems.Text; }
            set { MixedContentItems.Text = value; }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.HasBindingTime)
            {
                // Enum names are written with hyphens in place of underscores, and ReadFromXml
                // reverses this before Enum.Parse.
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                xmlWriter.WriteString(this.BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            // These attributes are written only when non-null, so an empty string is still written
            // as an empty attribute.
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(this.Sd);
                xmlWriter.WriteEndAttribute();
            }
            if (this.ShortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndAttribute();
            }

            // All attributes must precede this call, because XmlWriter cannot add attributes once
            // element content has been written.
            MixedContentItems.WriteItems(xmlWriter);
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
                else if (xmlReader.LocalName == "BINDING-TIME")
                {
                    this.BindingTime = (BindingTimeEnum)Enum.Parse(typeof(BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
                {
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "SD")
                {
                    this.Sd = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "SHORT-LABEL")
                {
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first content node. ReadItems must then consume the content and stop on
            // this element's closing tag, as the check below requires.
            xmlReader.Read();
            MixedContentItems.ReadItems(xmlReader);

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// The content of this element as text items; <see cref="Value" /> is their text.
        /// </summary>
        public MixedContentItemsCollection<IPositiveIntegerValueVariationPoint_MixedContentItem> MixedContentItems
        {
            get
            {
                // Created on first use with this object as parent, so Value, WriteAsXml and
                // ReadFromXml all share one collection.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new MixedContentItemsCollection<IPositiveIntegerValueVariationPoint_MixedContentItem>(this);
                }
                return _mixedContentItems;
            }
        }
        private MixedContentItemsCollection<IPositiveIntegerValueVariationPoint_MixedContentItem> _mixedContentItems;
    }
}
