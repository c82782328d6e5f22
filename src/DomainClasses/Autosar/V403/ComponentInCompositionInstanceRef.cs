/*
 * Describes a path to one component instance inside nested compositions: an ordered list of
 * context references followed by a single target reference. The list is written as repeated
 * CONTEXT-COMPONENT-REF elements with no wrapper, and ReadFromXml consumes them the same way
 * before the optional TARGET-COMPONENT-REF.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    
    public class ComponentInCompositionInstanceRef : AutosarObject, IComponentInCompositionInstanceRef
    {
        
        /// <summary>
        /// Order matters: items are appended as read and written back in the same order, so they
        /// form the path from the outer context inward.
        /// </summary>
        private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
        
        private SwComponentPrototypeObjectRef _targetComponentRef;
        
        public ComponentInCompositionInstanceRef()
        {
        }
        
        public ComponentInCompositionInstanceRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
        {
            get
            {
                if ((this._contextComponentRefs == null))
                {
                    this._contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                return this._contextComponentRefs;
            }
        }
        
        /// <summary>
        /// Created on first read, so this property never returns null; an empty reference is what a
        /// missing TARGET-COMPONENT-REF leaves behind.
        /// </summary>
        public SwComponentPrototypeObjectRef TargetComponentRef
        {
            get
            {
                if ((this._targetComponentRef == null))
                {
                    this._targetComponentRef = new SwComponentPrototypeObjectRef(this);
                }
                return this._targetComponentRef;
            }
        }
        
        /// <summary>
        /// The target reference is created by its getter, so it is visited whenever the level limit
        /// allows, even if empty.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<ComponentInCompositionInstanceRef>(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ContextComponentRefs.Count > 0)))
            {
                this.ContextComponentRefs.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.TargetComponentRef != null)))
            {
                this.TargetComponentRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Context references are written directly under this element, one per item, without a
            // wrapper.
            if ((this.ContextComponentRefs.Count > 0))
            {
                System.Collections.IEnumerator enumerator = this.ContextComponentRefs.GetEnumerator();
                for (; enumerator.MoveNext(); )
                {
                    SwComponentPrototypeObjectRef item = ((SwComponentPrototypeObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // A target whose TargetPath is null or empty is not written, so a reference created by
            // the getter alone leaves no trace in the XML.
            if (((this.TargetComponentRef != null) 
                        && (string.IsNullOrEmpty(this.TargetComponentRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("TARGET-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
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
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Reads every consecutive CONTEXT-COMPONENT-REF; the loop ends at the first other
            // node, which may be the target or the end tag.
            for (; ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONTEXT-COMPONENT-REF")); )
            {
                SwComponentPrototypeObjectRef item = new SwComponentPrototypeObjectRef(this);
                this.ContextComponentRefs.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TARGET-COMPONENT-REF")))
            {
                // Fills the instance made by the getter rather than creating a new one, so the
                // object returned earlier by TargetComponentRef receives the values.
                this.TargetComponentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Only this object's end tag may follow the target; anything else is reported through
            // HandleXmlFormatError.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
