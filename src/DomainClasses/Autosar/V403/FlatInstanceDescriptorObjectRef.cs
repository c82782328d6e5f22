/*
 * References a FlatInstanceDescriptor by target path, with a DEST attribute that names the kind of
 * element the path points to. Target returns the resolved element only when Dest says it is a flat
 * instance descriptor, and setting Target stores the element and sets Dest to match. WriteAsXml
 * writes the BASE, INDEX and DEST attributes and then the path as text, and ReadFromXml reverses
 * this.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    public class FlatInstanceDescriptorObjectRef : AutosarObjectRef {
        private FlatInstanceDescriptorSubtypesEnum _dest;
        public FlatInstanceDescriptorObjectRef() : base()
        {
        }
        public FlatInstanceDescriptorObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        public FlatInstanceDescriptorSubtypesEnum Dest
        {
            get {
                
#line 28 "AUTOSAR_4_0_3.cs"
                return this._dest;
#line default
            }
            set {
                
                
#line 30 "AUTOSAR_4_0_3.cs"
                this._dest = value;
#line default
            }
        }
        public FlatInstanceDescriptor Target
        {
            get {
                // Any other Dest value gives null here, even when a target has been resolved.
                if ((this.Dest == FlatInstanceDescriptorSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR))
                {
                    // The as cast gives null if the resolved object is not a
                    // FlatInstanceDescriptor.
                    return (this.TargetAsReferrable as FlatInstanceDescriptor);
                }
                
                return null;
            }
            set {
                // The setter always sets Dest to the single kind it checks for, so a Target that
                // was set can be read back.
                this.TargetAsReferrable = value;
                this.Dest = FlatInstanceDescriptorSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR;
            }
        }
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Attributes have to be written before the element's text, because XmlWriter throws
            // when an attribute is started after content. BASE and INDEX are written only when
            // non-null.
            if ((this.Base != null))
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            
            if ((this.Index != null))
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores in the enum name become hyphens, so FLAT_INSTANCE_DESCRIPTOR is written
            // as FLAT-INSTANCE-DESCRIPTOR.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(this.TargetPath);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "BASE"))
                        {
                            this.Base = xmlReader.ReadContentAsString();
                        }
                        else
                        {
                            if ((xmlReader.LocalName == "INDEX"))
                            {
                                this.Index = xmlReader.ReadContentAsString();
                            }
                            else
                            {
                                if ((xmlReader.LocalName == "DEST"))
                                {
                                    // Hyphens go back to underscores before parsing, so
                                    // FLAT-INSTANCE-DESCRIPTOR reads as FLAT_INSTANCE_DESCRIPTOR.
                                    // Enum.Parse is case-sensitive here and throws an
                                    // ArgumentException for a name the enum lacks.
                                    this.Dest = ((FlatInstanceDescriptorSubtypesEnum)(Enum.Parse(typeof(FlatInstanceDescriptorSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            xmlReader.Read();
            // Only a text node sets the path; an element with a start and end tag but no text
            // moves straight to its end tag and leaves TargetPath unchanged.
            if (((xmlReader.NodeType == XmlNodeType.Text) 
                        && (xmlReader.IsEmptyElement == false)))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            
            // ReadContentAsString stops on the closing tag, so the reader must be on the end tag
            // here; a child element or other node reports a format error.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            
        }
    }
}
