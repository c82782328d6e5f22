/*
 * Stores its content as mixed content items in a lazily created collection and exposes their text
 * as Value. After the S and T attributes are read, reading and writing the element's inner content
 * are handed to that collection's ReadItems and WriteItems.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SingleLanguageUnitNames : AutosarObject, IPrmChar_ChoiceItem, ISingleLanguageUnitNames
    {

        public SingleLanguageUnitNames()
        {
        }

        public SingleLanguageUnitNames(IAutosarObjectBase parent) : base(parent)
        {
        }

        public string Value
        {
            // Value has no field of its own: getting or setting it goes through MixedContentItems,
            // which creates the collection on first use.
            get { return MixedContentItems.Text; }
            set
            {
                MixedContentItems.Text = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The caller writes this element's own tags; only the base content and the items are
            // written here.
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
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            //// Skip start tag
            xmlReader.Read();
            //// value
            MixedContentItems.ReadItems(xmlReader);
            // ReadItems is expected to stop on this element's end tag; any other node left here is
            // passed to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// The content of this element as text items; <see cref="Value" /> is their text.
        /// </summary>
        public MixedContentItemsCollection<ISingleLanguageUnitNames_MixedContentItem> MixedContentItems
        {
            get
            {
                // Created on first access with this object as owner, so Value, WriteAsXml and
                // ReadFromXml never get null.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new MixedContentItemsCollection<ISingleLanguageUnitNames_MixedContentItem>(this);
                }
                return _mixedContentItems;
            }
        }
        private MixedContentItemsCollection<ISingleLanguageUnitNames_MixedContentItem> _mixedContentItems;
    }
}
