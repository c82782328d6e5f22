using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class DefItem : AutosarReferrableObject, IDefItem, IReferrable
    {
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;
        private string _helpEntry;
        private MultilanguageLongName _longName;
        private DocumentationBlock _def;
        private VariationPoint _variationPoint;

        public DefItem()
            : base()
        {
        }

        public DefItem(IAutosarObjectBase parent)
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
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".View is invalid or out of range.");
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
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DefItem.Break' failed. A value must be assigned first.");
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
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DefItem.KeepWithPrevious' failed. A value must be assigned first.");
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

        public string HelpEntry
        {
            get { return _helpEntry; }
            set { _helpEntry = value; }
        }

        public MultilanguageLongName LongName
        {
            get { return _longName; }
            set
            {
                _longName = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public DocumentationBlock Def
        {
            get { return _def; }
            set
            {
                _def = value;
                if (value != null) value.ParentElement = this;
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

        public MultilanguageLongName AddNewLongName()
        {
            this.LongName = new MultilanguageLongName();
            return this.LongName;
        }

        public DocumentationBlock AddNewDef()
        {
            this.Def = new DocumentationBlock();
            return this.Def;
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
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Def != null)
                {
                    Def.AcceptVisitor(visitor);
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
    if (this.HelpEntry != null)
    {
        xmlWriter.WriteStartAttribute("HELP-ENTRY");
        xmlWriter.WriteString(this.HelpEntry);
        xmlWriter.WriteEndAttribute();
    }
    base.WriteAsXml(xmlWriter);
    if (this.LongName != null)
    {
        xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.NamespaceUrl);
        this.LongName.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
    }
    if (this.Def != null)
    {
        xmlWriter.WriteStartElement("DEF", XmlFormatHelpers.NamespaceUrl);
        this.Def.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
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
            else if (xmlReader.LocalName == "HELP-ENTRY")
            {
                HelpEntry = xmlReader.ReadContentAsString();
            }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF")
            {
                this.Def = new DocumentationBlock();
                this.Def.ReadFromXml(xmlReader);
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
