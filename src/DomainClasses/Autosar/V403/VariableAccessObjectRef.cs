/*
 * A reference to a variable access, stored as a target path plus a DEST kind, with a typed Target
 * view over the referenced object. WriteAsXml writes the BASE and INDEX attributes when they are
 * set, then the DEST attribute, then the path as text, into an element the caller has opened.
 * ReadFromXml reads the same attributes and the text back, ending on the element's end tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.CodeDom.Compiler;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    
    public class VariableAccessObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        
		private VariableAccessSubtypesEnum _dest;
        
		public VariableAccessObjectRef()
        {
        }
        
		public VariableAccessObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// Dest      1      Attribute    Possible types: VARIABLE-ACCESS
		public VariableAccessSubtypesEnum Dest
        {			
			get
            {
				return _dest;
			}			
			set
            {
				_dest = value;
			}
		}
        
		public VariableAccess Target
        {			
			get
            {
				if ((this.Dest == VariableAccessSubtypesEnum.VARIABLE_ACCESS))
                {
					return (this.TargetAsReferrable as VariableAccess);
				}
				// Any other Dest value, or a referenced object that is not a VariableAccess,
				// yields null.
				return default(VariableAccess);
			}			
			set
            {
				this.TargetAsReferrable = value;
				// Dest is set even when value is null, so the kind stays VARIABLE_ACCESS after the
				// target is cleared.
				this.Dest = VariableAccessSubtypesEnum.VARIABLE_ACCESS;
			}
		}
        
		public override void WriteAsXml(XmlWriter xmlWriter)
        {
			base.WriteAsXml(xmlWriter);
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
			// DEST is written whether or not Dest was assigned. All attributes come before the
			// text because XmlWriter accepts attributes only before an element's content.
			xmlWriter.WriteStartAttribute("DEST");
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
					S = xmlReader.ReadContentAsString();
				}
				else
                {
					if ((xmlReader.LocalName == "T"))
                    {
						T = xmlReader.ReadContentAsString();
					}
					else
                    {
						if ((xmlReader.LocalName == "BASE"))
                        {
							Base = xmlReader.ReadContentAsString();
						}
						else
                        {
							if ((xmlReader.LocalName == "INDEX"))
                            {
								Index = xmlReader.ReadContentAsString();
							}
							else
                            {
								if ((xmlReader.LocalName == "DEST"))
                                {
									// This reverses the write mapping: DEST="VARIABLE-ACCESS"
									// becomes VARIABLE_ACCESS before Enum.Parse, which throws
									// ArgumentException for an unknown name.
									Dest = ((VariableAccessSubtypesEnum)(Enum.Parse(typeof(VariableAccessSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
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
			// When the element has start and end tags but no text, Read lands directly on the end
			// tag and TargetPath keeps its previous value.
			if (((xmlReader.NodeType == XmlNodeType.Text) 
						&& (xmlReader.IsEmptyElement == false)))
            {
				TargetPath = xmlReader.ReadContentAsString();
			}
			if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
