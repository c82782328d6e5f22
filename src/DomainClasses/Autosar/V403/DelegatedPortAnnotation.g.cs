using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class DelegatedPortAnnotation : AutosarObject, IDelegatedPortAnnotation
    {
        private MultilanguageLongName _label;
        private string _annotationOrigin;
        private DocumentationBlock _annotationText;
        private SignalFanEnum _signalFan;
        private bool _hasSignalFan;

        public DelegatedPortAnnotation()
            : base()
        {
        }

        public DelegatedPortAnnotation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public MultilanguageLongName Label
        {
            get { return _label; }
            set
            {
                _label = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public string AnnotationOrigin
        {
            get { return _annotationOrigin; }
            set { _annotationOrigin = value; }
        }

        public DocumentationBlock AnnotationText
        {
            get { return _annotationText; }
            set
            {
                _annotationText = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public SignalFanEnum SignalFan
        {
            get
            {
                if (HasSignalFan)
                {
                    return _signalFan;
                }
                else
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DelegatedPortAnnotation.SignalFan' failed. A value must be assigned first.");
                }
            }
            set
            {
                _signalFan = value;
                HasSignalFan = true;
            }
        }

        public bool HasSignalFan
        {
            get { return _hasSignalFan; }
            set { _hasSignalFan = value; }
        }

        public MultilanguageLongName AddNewLabel()
        {
            this.Label = new MultilanguageLongName();
            return this.Label;
        }

        public DocumentationBlock AddNewAnnotationText()
        {
            this.AnnotationText = new DocumentationBlock();
            return this.AnnotationText;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Label != null)
                {
                    Label.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (AnnotationText != null)
                {
                    AnnotationText.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            
    if (this.Label != null)
    {
        xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
        this.Label.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
    }
    if (this._annotationOrigin != null)
    {
        xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.AnnotationOrigin);
        xmlWriter.WriteEndElement();
    }
    if (this.AnnotationText != null)
    {
        xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
        this.AnnotationText.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
    }
    if (this.HasSignalFan)
    {
        xmlWriter.WriteStartElement("SIGNAL-FAN", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.SignalFan.ToString());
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
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                this.Label = new MultilanguageLongName();
                this.Label.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
            {
                this.AnnotationText = new DocumentationBlock();
                this.AnnotationText.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-FAN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.SignalFan = (SignalFanEnum)Enum.Parse(typeof(SignalFanEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
