/*
 * Describes a group of component instances in a system, each given as an instance reference, with
 * an optional introduction and variation point, and converts it to and from XML. Setters attach
 * single children by setting their ParentElement to this object, and the reference list is a
 * collection created on first access. WriteAsXml and ReadFromXml both use the order INTRODUCTION,
 * VARIATION-POINT, CLUSTERED-COMPONENT-IREFS after the base output, so any change to one must be
 * matched in the other.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    
    public class ComponentClustering : AutosarObject, IComponentClustering, ISystemMapping_MappingConstraint
    {
        
        /// <summary>
        /// Documentation block that this class declares itself; null means no INTRODUCTION element
        /// is written.
        /// </summary>
        private DocumentationBlock _introduction;
        
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Null until ClusteredComponentIrefs is first read; the getter creates it with this object
        /// as owner.
        /// </summary>
        private IComponentInSystemInstanceRefCollection _clusteredComponentIrefs;
        
        public ComponentClustering()
        {
        }
        
        public ComponentClustering(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public DocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                // Setting null clears the field but leaves the old block's parent link as it was.
                this._introduction = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IComponentInSystemInstanceRefCollection ClusteredComponentIrefs
        {
            get
            {
                if ((this._clusteredComponentIrefs == null))
                {
                    this._clusteredComponentIrefs = new ComponentInSystemInstanceRefCollection(this);
                }
                return this._clusteredComponentIrefs;
            }
        }
        
        /// <summary>
        /// Replaces any existing introduction with a new empty block, attached through the setter.
        /// </summary>
        public DocumentationBlock AddNewIntroduction()
        {
            this.Introduction = new DocumentationBlock();
            return this.Introduction;
        }
        
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Visits this object, then its children one level deeper, each only while the level stays
        /// below MaxLevel. With MaxLevel 1 and a starting level of 0, no child is visited. The
        /// level is restored at the end.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<ComponentClustering>(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ClusteredComponentIrefs.Count > 0)))
            {
                this.ClusteredComponentIrefs.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output comes first, then the three elements in the order ReadFromXml checks for
            // them.
            base.WriteAsXml(xmlWriter);
            if ((this.Introduction != null))
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no wrapper; on reading, a missing wrapper simply leaves the
            // collection empty.
            if ((this.ClusteredComponentIrefs.Count > 0))
            {
                xmlWriter.WriteStartElement("CLUSTERED-COMPONENT-IREFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.ClusteredComponentIrefs.GetEnumerator();
                for (; enumerator.MoveNext(); )
                {
                    ComponentInSystemInstanceRef item = ((ComponentInSystemInstanceRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("CLUSTERED-COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Accepts only the S and T attributes; unlike the component type, no UUID is read. The
        /// reader must end on this element's end tag.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // Back on the element so that IsEmptyElement refers to it and not to the last
            // attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Each optional child is tried once in order; a match leaves the reader on the next
            // sibling.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CLUSTERED-COMPONENT-IREFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Each CLUSTERED-COMPONENT-IREF becomes a reference parented to this object
                    // and appended in document order.
                    for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "CLUSTERED-COMPONENT-IREF")); )
                    {
                        ComponentInSystemInstanceRef item = new ComponentInSystemInstanceRef(this);
                        this.ClusteredComponentIrefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CLUSTERED-COMPONENT-IREFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CLUSTERED-COMPONENT-IREFS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Any node other than the end tag here, such as an element out of order, is reported
            // through HandleXmlFormatError.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
