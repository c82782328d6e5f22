using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class DefList : AutosarObject, IDefList, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IDocumentationBlock_ChoiceItem, IEntry_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, IPredefinedChapter_ChoiceItem, ITopic1_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopicContent_ChoiceItem, ITraceableText_ChoiceItem
    {
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;
        private IDefItemCollection _defItems;
        private VariationPoint _variationPoint;

        public DefList()
            : base()
        {
        }

        public DefList(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Si
        {
            get { return _si; }
            set { _si = value; }
        }

        public string View
        {
            get { return _view; }
            set
            {
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property DefList.View is invalid or out of range.");
                }
                _view = value;
            }
        }

        public ChapterEnumBreak Break
        {
            get
            {
                if (HasBreak)
                {
                    return _break;
                }
                else
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DefList.Break' failed. A value must be assigned first.");
                }
            }
            set
            {
                _break = value;
                HasBreak = true;
            }
        }

        public bool HasBreak
        {
            get { return _hasBreak; }
            set { _hasBreak = value; }
        }

        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                if (HasKeepWithPrevious)
                {
                    return _keepWithPrevious;
                }
                else
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DefList.KeepWithPrevious' failed. A value must be assigned first.");
                }
            }
            set
            {
                _keepWithPrevious = value;
                HasKeepWithPrevious = true;
            }
        }

        public bool HasKeepWithPrevious
        {
            get { return _hasKeepWithPrevious; }
            set { _hasKeepWithPrevious = value; }
        }

        public IDefItemCollection DefItems
        {
            get
            {
                if (_defItems == null)
                {
                    _defItems = new DefItemCollection(this);
                }
                return _defItems;
            }
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (DefItems.Count > 0)
                {
                    DefItems.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            
    if (this.Si != null)
    {
        xmlWriter.WriteStartAttribute("SI");
        xmlWriter.WriteString(this.Si);
        xmlWriter.WriteEndAttribute();
    }
    if (this.View != null)
    {
        xmlWriter.WriteStartAttribute("VIEW");
        xmlWriter.WriteString(this.View);
        xmlWriter.WriteEndAttribute();
    }
    if (this.HasBreak)
    {
        xmlWriter.WriteStartAttribute("BREAK");
        xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
    }
    if (this.HasKeepWithPrevious)
    {
        xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
        xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
    }
    if (this.DefItems.Count > 0)
    {
        System.Collections.IEnumerator iterator = this.DefItems.GetEnumerator();
        while (iterator.MoveNext())
        {
            DefItem item = (DefItem)iterator.Current;
            xmlWriter.WriteStartElement("DEF-ITEM", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }
    if (this.VariationPoint != null)
    {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
    }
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
            else if (xmlReader.LocalName == "SI")
            {
                Si = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "VIEW")
            {
                View = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "BREAK")
            {
                Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-ITEM")
            {
                DefItem obj = new DefItem(this);
                this.DefItems.Add(obj);
                obj.ReadFromXml(xmlReader);
                    xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
