/*
 * Models a condition that pairs a post-build variant criterion reference with an integer value
 * variation point, and moves it to and from XML. The reference is created lazily with this object
 * as parent. The value stays null until it is assigned, created or read, and each of those paths
 * sets its parent through the Value setter. Visiting, writing and reading handle the two children
 * in the same fixed order.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PostBuildVariantCondition : AutosarObject, IPostBuildVariantCondition
    {
        private PostBuildVariantCriterionObjectRef _matchingCriterionRef;
        private IntegerValueVariationPoint _value;

        public PostBuildVariantCondition()
        { }

        public PostBuildVariantCondition(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Never null: the first access creates an empty reference, even when that access comes
        /// from AcceptVisitor or WriteAsXml.
        /// </summary>
        public PostBuildVariantCriterionObjectRef MatchingCriterionRef
        {
            get
            {
                if (this._matchingCriterionRef == null)
                {
                    this._matchingCriterionRef = new PostBuildVariantCriterionObjectRef((IAutosarObjectBase)this);
                }
                return this._matchingCriterionRef;
            }
        }

        public IntegerValueVariationPoint Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                // Null is accepted and clears the value. Otherwise the new value is linked to this
                // object as its parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IntegerValueVariationPoint AddNewValue()
        {
            // Replaces any existing value with an empty one.
            this.Value = new IntegerValueVariationPoint();
            return this.Value;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<PostBuildVariantCondition>(this);
            // Children are visited only while the raised level stays below MaxLevel. For example,
            // CurrentLevel 2 with MaxLevel 3 becomes 3, so neither child is visited, and the level
            // returns to 2 afterwards.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.MatchingCriterionRef != null)
                {
                    this.MatchingCriterionRef.AcceptVisitor(visitor);
                }

                if (this.Value != null)
                {
                    this.Value.AcceptVisitor(visitor);
                }
            }

            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A criterion reference without a TargetPath is not written, while the value is
            // written whenever it is set.
            if (this.MatchingCriterionRef != null && !string.IsNullOrEmpty(this.MatchingCriterionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MATCHING-CRITERION-REF", XmlFormatHelpers.NamespaceUrl);
                this.MatchingCriterionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                this.Value.WriteAsXml(xmlWriter);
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

            // MATCHING-CRITERION-REF must come before VALUE. Each child's reader stops on its
            // closing tag and the following Read steps past it, so well-formed content leaves the
            // reader on this element's closing tag.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MATCHING-CRITERION-REF")
            {
                this.MatchingCriterionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                // A new value is created for each read and parented through the setter before its
                // content is parsed.
                this.Value = new IntegerValueVariationPoint();
                this.Value.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
