/*
 * Models a named object that owns an ordered list of data prototype mappings, and moves it to and
 * from XML. The DataMappings collection is created on first access with this object as its parent,
 * and is then shared by the visitor walk, the writer and the reader. WriteAsXml nests each entry
 * as DATA-PROTOTYPE-MAPPING inside one DATA-MAPPINGS wrapper. ReadFromXml expects the inherited
 * header elements in fixed order followed by that wrapper, and adds the entries in document order.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    
    public class VariableAndParameterInterfaceMapping : AutosarIdentifiableObject, IVariableAndParameterInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        
		private IDataPrototypeMappingCollection _dataMappings;
        
		public VariableAndParameterInterfaceMapping()
        {
        }
        
		public VariableAndParameterInterfaceMapping(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
		public VariableAndParameterInterfaceMapping(string shortName) : 
                base(shortName)
        {
        }
        /// Data Mappings      0..*      Collection
		public IDataPrototypeMappingCollection DataMappings
        {			
			get
            {
				if((_dataMappings == null))
                {
					// Built lazily, so the Count checks in AcceptVisitor and WriteAsXml allocate
					// an empty collection on their first call.
					_dataMappings = new DataPrototypeMappingCollection(this);
				}
				return _dataMappings;
			}
		}
        
		public override void AcceptVisitor(IVisitor visitor)
        {
			visitor.Visit(this);
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);
			// Descends only while CurrentLevel stays below MaxLevel, in the order LongName, Desc,
			// AdminData, Introduction, Annotations, DataMappings. With MaxLevel 1 and a caller at
			// level 0, the level becomes 1, the test fails, and only this object itself is
			// visited.
			if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
				if ((this.LongName != null))
                {
					this.LongName.AcceptVisitor(visitor);
				}
				if ((visitor.CurrentLevel < visitor.MaxLevel))
                {
					if ((this.Desc != null))
                    {
						this.Desc.AcceptVisitor(visitor);
					}
					if ((visitor.CurrentLevel < visitor.MaxLevel))
                    {
						if ((this.AdminData != null))
                        {
							this.AdminData.AcceptVisitor(visitor);
						}
						if ((visitor.CurrentLevel < visitor.MaxLevel))
                        {
							if ((this.Introduction != null))
                            {
								this.Introduction.AcceptVisitor(visitor);
							}
							if ((visitor.CurrentLevel < visitor.MaxLevel))
                            {
								if ((this.Annotations.Count > 0))
                                {
									this.Annotations.AcceptVisitor(visitor);
								}
								if ((visitor.CurrentLevel < visitor.MaxLevel))
                                {
									if ((this.DataMappings.Count > 0))
                                    {
										this.DataMappings.AcceptVisitor(visitor);
									}
								}
							}
						}
					}
				}
			}
			// Restores the caller's level so that the next sibling is visited at the same depth.
			visitor.CurrentLevel = (visitor.CurrentLevel - 1);
		}
        
		public override void WriteAsXml(XmlWriter xmlWriter)
        {
			base.WriteAsXml(xmlWriter);
			// An empty list writes no DATA-MAPPINGS wrapper at all. Reading it back gives an empty
			// collection, the same result as a self-closing or missing wrapper.
			if ((this.DataMappings.Count > 0))
            {
				xmlWriter.WriteStartElement("DATA-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.DataMappings.GetEnumerator();
				while (enumerator.MoveNext())
                {
					// Each entry is cast to DataPrototypeMapping and wrapped in its own element,
					// and the entry writes that element's content itself.
					torneTec.DomainClasses.Autosar.V403.DataPrototypeMapping dataPrototypeMapping = ((torneTec.DomainClasses.Autosar.V403.DataPrototypeMapping)(enumerator.Current));
					xmlWriter.WriteStartElement("DATA-PROTOTYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
					dataPrototypeMapping.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
        
		public override void ReadFromXml(XmlReader xmlReader)
        {
			// The S, T and UUID attributes are read in any order; other attributes are ignored.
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
						if ((xmlReader.LocalName == "UUID"))
                        {
							Uuid = xmlReader.ReadContentAsString();
						}
					}
				}
			}
			xmlReader.MoveToElement();
			// A self-closing element has no children to read, so the method returns with the
			// reader on the element.
			if (xmlReader.IsEmptyElement)
            {
				return;
			}
			xmlReader.Read();
			// The children must follow the order SHORT-NAME, LONG-NAME, DESC, CATEGORY,
			// ADMIN-DATA, INTRODUCTION, ANNOTATIONS, DATA-MAPPINGS. Each is optional and tested
			// once, so a child out of this order stops the reading and triggers the final format
			// error.
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME")))
            {
				if ((xmlReader.IsEmptyElement == false))
                {
					xmlReader.Read();
					// Only text or an immediate end tag is accepted inside SHORT-NAME; a nested
					// element is reported as a format error.
					if (((xmlReader.NodeType != XmlNodeType.Text) 
								&& (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "LONG-NAME")))
            {
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DESC")))
            {
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CATEGORY")))
            {
				if ((xmlReader.IsEmptyElement == false))
                {
					xmlReader.Read();
					if (((xmlReader.NodeType != XmlNodeType.Text) 
								&& (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ADMIN-DATA")))
            {
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "INTRODUCTION")))
            {
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ANNOTATIONS")))
            {
				if ((xmlReader.IsEmptyElement == false))
                {
					xmlReader.Read();
					while (((xmlReader.NodeType == XmlNodeType.Element) 
								&& (xmlReader.LocalName == "ANNOTATION")))
                    {
						Annotation item = new Annotation(this);
						Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "ANNOTATIONS")))
                    {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DATA-MAPPINGS")))
            {
				// A self-closing DATA-MAPPINGS adds nothing, and the Read below steps past it just
				// as it steps past a closing tag.
				if ((xmlReader.IsEmptyElement == false))
                {
					xmlReader.Read();
					while (((xmlReader.NodeType == XmlNodeType.Element) 
								&& (xmlReader.LocalName == "DATA-PROTOTYPE-MAPPING")))
                    {
						// The entry is constructed with this object as its parent and is added to
						// the list before it reads its own content.
						torneTec.DomainClasses.Autosar.V403.DataPrototypeMapping item = new torneTec.DomainClasses.Autosar.V403.DataPrototypeMapping(this);
						DataMappings.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any other child inside the wrapper ends the loop and is reported here, since
					// only the wrapper's end tag may follow the entries.
					if (((xmlReader.NodeType != XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "DATA-MAPPINGS")))
                    {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-MAPPINGS\'.");
					}
				}
				xmlReader.Read();
			}
			// Reading ends on this element's end tag, ready for the caller's next Read.
			if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
