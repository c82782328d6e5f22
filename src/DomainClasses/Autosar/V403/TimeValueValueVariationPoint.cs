/*
 * Holds a time value whose content mixes text with system constant references, and reads and
 * writes it as XML. ReadFromXml fills the properties from the element's attributes, keeps
 * BLUEPRINT-VALUE and SD as raw strings, and then hands the content to the MixedContentItems
 * collection, which is created on first use. WriteAsXml emits the same attributes and then the
 * items. BindingTime and ShortLabel are checked when assigned, so values read from XML go through
 * the same checks as values set in code.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A time value that may depend on system constants (TIME-VALUE-VALUE-VARIATION-POINT, AUTOSAR 4.1
    /// and later): its content is text and system constant references; the attributes BINDING-TIME and
    /// SHORT-LABEL are its properties, BLUEPRINT-VALUE and SD are kept as read and written back.
    /// </summary>
    public class TimeValueValueVariationPoint : AutosarObject, ITimeValueValueVariationPoint, IVariationPointProxy_ValueAcces
    {
        private static readonly string[] AttributeNames = { "BLUEPRINT-VALUE", "SD" };
        /// <summary>
        /// Runs parallel to AttributeNames: slot i holds the raw text of attribute
        /// AttributeNames[i], or null when that attribute was never read, in which case WriteAsXml
        /// omits it.
        /// </summary>
        private readonly string[] _attributes = new string[AttributeNames.Length];
        private MixedContentItemsCollection<ITimeValueValueVariationPoint_MixedContentItem> _mixedContentItems;
        private BindingTimeEnum _bindingTime;
        private bool _hasBindingTime;
        private string _shortLabel;

        public TimeValueValueVariationPoint()
        {
        }

        public TimeValueValueVariationPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The content of this element: text and system constant references.
        /// </summary>
        public MixedContentItemsCollection<ITimeValueValueVariationPoint_MixedContentItem> MixedContentItems
        {
            get
            {
                // The collection is created on first access with this object as its parent, so the
                // getter never returns null and both reading and writing can use it directly.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new MixedContentItemsCollection<ITimeValueValueVariationPoint_MixedContentItem>(this);
                }
                return _mixedContentItems;
            }
        }

        public BindingTimeEnum BindingTime
        {
            get
            {
                // HasBindingTime alone decides whether a value is available. Setting it to false
                // hides the stored value without clearing it, and setting it to true exposes
                // whatever _bindingTime holds, which is the enum's default if nothing was
                // assigned.
                if (!HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeValueValueVariationPoint.BindingTime' failed. A value must be assigned first.");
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
            get { return _hasBindingTime; }
            set { _hasBindingTime = value; }
        }

        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // ReadFromXml assigns through this setter, so an invalid SHORT-LABEL attribute
                // aborts reading with this exception.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property TimeValueValueVariationPoint.ShortLabel is invalid or out of range.");
                }
                _shortLabel = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Attributes first: the writer accepts them only while the start tag is open.
            if (HasBindingTime)
            {
                // Underscores in member names become hyphens, the inverse of the mapping in
                // ReadFromXml: a member named A_B is written as A-B.
                xmlWriter.WriteAttributeString("BINDING-TIME", BindingTime.ToString().Replace("_", "-"));
            }
            if (_shortLabel != null)
            {
                xmlWriter.WriteAttributeString("SHORT-LABEL", _shortLabel);
            }
            for (int i = 0; i < AttributeNames.Length; i++)
            {
                if (_attributes[i] != null)
                {
                    xmlWriter.WriteAttributeString(AttributeNames[i], _attributes[i]);
                }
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
                    // Hyphens become underscores before Enum.Parse, which matches case-sensitively
                    // and throws ArgumentException when the text names no member, so an unknown
                    // binding time stops reading.
                    BindingTime = (BindingTimeEnum)System.Enum.Parse(typeof(BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "SHORT-LABEL")
                {
                    ShortLabel = xmlReader.ReadContentAsString();
                }
                else if (System.Array.IndexOf(AttributeNames, xmlReader.LocalName) >= 0)
                {
                    // Attributes not named here or in the branches above are ignored, so they are
                    // not written on the next WriteAsXml.
                    _attributes[System.Array.IndexOf(AttributeNames, xmlReader.LocalName)] = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // ReadItems starts on the first content node after the start tag. Afterwards the
            // reader must rest on this element's end tag, which is left for the caller to step
            // past.
            MixedContentItems.ReadItems(xmlReader);
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
