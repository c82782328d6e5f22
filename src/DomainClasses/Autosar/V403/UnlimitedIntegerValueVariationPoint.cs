/*
 * Represents a value whose content is a collection of mixed text items, with optional
 * BINDING-TIME, BLUEPRINT-VALUE, SD and SHORT-LABEL attributes. Value reads and writes the text of
 * MixedContentItems, which is created on first access with this object as its parent. Binding time
 * uses a has-flag, so a value that was never set can be told apart from the enum default, and
 * reading it unset throws. Enum member names use underscores where the XML uses hyphens, and the
 * code converts between them in both directions.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class UnlimitedIntegerValueVariationPoint : AutosarObject, IVariationPointProxy_ValueAcces, IAttributeValueVariationPoint
    {
        /// <summary>
        /// Holds a value only while _hasBindingTime is true.
        /// </summary>
        private BindingTimeEnum _bindingTime;
        /// <summary>
        /// Set by the BindingTime setter. It can also be cleared on its own through HasBindingTime.
        /// </summary>
        private bool _hasBindingTime;
        private string _blueprintValue;
        private string _sd;
        private string _shortLabel;

        public UnlimitedIntegerValueVariationPoint()
        {
        }

        public UnlimitedIntegerValueVariationPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Setting marks the binding time as present. Reading it while HasBindingTime is false
        /// throws AutosarPropertyValueNotSetException.
        /// </summary>
        public BindingTimeEnum BindingTime
        {
            get
            {
                if (!HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UnlimitedIntegerValueVariationPoint.BindingTime' failed. A value must be assigned first.");
                }
                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                HasBindingTime = true;
            }
        }

        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }
            set
            {
                _hasBindingTime = value;
            }
        }

        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        public string Sd
        {
            get
            {
                return _sd;
            }
            set
            {
                _sd = value;
            }
        }

        /// <summary>
        /// Each assignment, including one made while reading XML, must pass CheckIdentifierFacets
        /// or it throws AutosarArgumentOutOfRangeException and the old label is kept.
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property UnlimitedIntegerValueVariationPoint.ShortLabel is invalid or out of range.");
                }
                _shortLabel = value;
            }
        }

        /// <summary>
        /// Has no field of its own. It reads and writes the Text of MixedContentItems, which is
        /// created by the first access.
        /// </summary>
        public string Value
        {
            get
            {
                return MixedContentItems.Text;
            }
            set
            {
                MixedContentItems.Text = value;
            }
        }

        /// <summary>
        /// All attributes are written before the mixed content, because no attribute can be added
        /// once element text has been written.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (HasBindingTime == true)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Each underscore in the member name becomes a hyphen, so a member A_B is written
                // as A-B. ReadFromXml reverses the change.
                xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            // Only null attributes are left out, so an empty string is still written as an empty
            // attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            if (Sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(Sd);
                xmlWriter.WriteEndAttribute();
            }
            if (ShortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(ShortLabel);
                xmlWriter.WriteEndAttribute();
            }
            MixedContentItems.WriteItems(xmlWriter);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BINDING-TIME")
                {
                    // Hyphens go back to underscores before Enum.Parse, which throws if the result
                    // is not a BindingTimeEnum member name.
                    BindingTime = (BindingTimeEnum)Enum.Parse(typeof(BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
                {
                    BlueprintValue = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "SD")
                {
                    Sd = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "SHORT-LABEL")
                {
                    // Goes through the ShortLabel setter, so a label that fails
                    // CheckIdentifierFacets throws while the document is being read.
                    ShortLabel = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            // ReadItems fills the collection from the content nodes. After it returns, the reader
            // has to be on this element's end tag.
            MixedContentItems.ReadItems(xmlReader);
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// The content of this element as text items; <see cref="Value" /> is their text.
        /// </summary>
        public MixedContentItemsCollection<IUnlimitedIntegerValueVariationPoint_MixedContentItem> MixedContentItems
        {
            // Never returns null. The first access creates the collection with this object as its
            // parent.
            get
            {
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new MixedContentItemsCollection<IUnlimitedIntegerValueVariationPoint_MixedContentItem>(this);
                }
                return _mixedContentItems;
            }
        }
        /// <summary>
        /// Backing field for MixedContentItems. It is null until that property is first read.
        /// </summary>
        private MixedContentItemsCollection<IUnlimitedIntegerValueVariationPoint_MixedContentItem> _mixedContentItems;
    }
}
