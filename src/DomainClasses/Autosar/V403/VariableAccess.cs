/*
 * Models a named variable access with an optional reference to the accessed variable, an optional
 * scope value and an optional variation point, and moves it to and from XML. Setting either object
 * property makes this access the parent of the new object, and the AddNew methods create a fresh
 * object through those setters. Scope has a separate set flag, so WriteAsXml emits SCOPE only
 * after a value has been assigned. ReadFromXml expects the inherited header elements followed by
 * ACCESSED-VARIABLE, SCOPE and VARIATION-POINT in that fixed order, each optional, and
 * AcceptVisitor walks the child objects in the same order.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.CodeDom.Compiler;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    
    public class VariableAccess : AutosarIdentifiableObject, IVariableAccess, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        
		private AutosarVariableRef _accessedVariable;
        
		private VariableAccessScopeEnum _scope;
        
		/// <summary>
		/// False until Scope is assigned; the Scope getter and WriteAsXml both depend on it.
		/// </summary>
		private bool _hasScope = false;
        
		private VariationPoint _variationPoint;
        
		public VariableAccess()
        {
        }
        
		public VariableAccess(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
		public VariableAccess(string shortName) : 
                base(shortName)
        {
        }
        /// Accessed Variable      0..1      Attribute      Reference
		public AutosarVariableRef AccessedVariable
        {			
			get
            {
				return _accessedVariable;
			}			
			set
            {
				_accessedVariable = value;
				// A null value is stored without touching any parent, which clears the property.
				if ((value != null))
                {
					value.ParentElement = this;
				}
			}
		}
        /// Scope      0..1      Attribute
		public VariableAccessScopeEnum Scope
        {			
			get
            {
				if ((this.HasScope == false))
                {
					// Reading Scope before any assignment throws instead of returning the enum's
					// default value, so check HasScope first.
					throw new AutosarPropertyValueNotSetException("Getter for optional property \'VariableAccess.Scope\' failed. A value must " +
							"be assigned first.");
				}
				return _scope;
			}			
			set
            {
				_scope = value;
				this.HasScope = true;
			}
		}
        /// <summary>
        ///This method is used to check for a set value of the property Scope.
        ///</summary>
		public bool HasScope
        {			
			get
            {
				return _hasScope;
			}			
			// The setter is public. Setting it to false hides the stored value from the getter and
			// from WriteAsXml without resetting that value, and setting it to true without
			// assigning Scope exposes the enum's default value.
			set
            {
				_hasScope = value;
			}
		}
        /// <summary>
        ///This property is used to handle multiple choice 'Variation Point'.
        ///</summary>
		public VariationPoint VariationPoint
        {			
			get
            {
				return _variationPoint;
			}			
			set
            {
				_variationPoint = value;
				if ((value != null))
                {
					value.ParentElement = this;
				}
			}
		}
        /// <summary>
        ///This method is used to allow for the var. point 'Accessed Variable'.
        ///</summary>
		/// <remarks>
        ///Returns the created object.
        ///</remarks>
		public AutosarVariableRef AddNewAccessedVariable()
        {
			// Replaces any existing reference, and the setter makes this access the parent of the
			// new object.
			this.AccessedVariable = new AutosarVariableRef();
			return this.AccessedVariable;
		}
        /// <summary>
        ///This method is used to handle multiple choice 'Variation Point'.
        ///</summary>
		public VariationPoint AddNewVariationPoint()
        {
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
        
		public override void AcceptVisitor(IVisitor visitor)
        {
			visitor.Visit(this);
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);
			// Each nested test repeats the same level check, so children are visited in the order
			// LongName, Desc, AdminData, Introduction, Annotations, AccessedVariable,
			// VariationPoint. The Scope value is not visited, and absent or empty members are
			// skipped.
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
									if ((this.AccessedVariable != null))
                                    {
										this.AccessedVariable.AcceptVisitor(visitor);
									}
									if ((visitor.CurrentLevel < visitor.MaxLevel))
                                    {
										if ((this.VariationPoint != null))
                                        {
											this.VariationPoint.AcceptVisitor(visitor);
										}
									}
								}
							}
						}
					}
				}
			}
			// Lowering the level here restores what the caller saw before this call, so sibling
			// objects are visited at the same depth.
			visitor.CurrentLevel = (visitor.CurrentLevel - 1);
		}
        
		public override void WriteAsXml(XmlWriter xmlWriter)
        {
			// The base content is written first, and the three optional elements follow in the
			// same order that ReadFromXml reads them.
			base.WriteAsXml(xmlWriter);
			if ((this.AccessedVariable != null))
            {
				xmlWriter.WriteStartElement("ACCESSED-VARIABLE", XmlFormatHelpers.NamespaceUrl);
				this.AccessedVariable.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.HasScope == true))
            {
				xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.NamespaceUrl);
				// Underscores in the enum name become hyphens, so a member named A_B is written as
				// A-B; ReadFromXml reverses this mapping.
				xmlWriter.WriteString(((VariableAccessScopeEnum)(this.Scope)).ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if ((this.VariationPoint != null))
            {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
        
		public override void ReadFromXml(XmlReader xmlReader)
        {
			// Only the S, T and UUID attributes are read; any other attribute is passed over.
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
			// A self-closing element has no children, so the reader is left on the element and
			// every property keeps its value.
			if (xmlReader.IsEmptyElement)
            {
				return;
			}
			xmlReader.Read();
			// Each optional child is tested once, in fixed order, so an element that appears out
			// of order is not consumed and fails the final end-tag check.
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME")))
            {
				if ((xmlReader.IsEmptyElement == false))
                {
					xmlReader.Read();
					if (((xmlReader.NodeType != XmlNodeType.Text) 
								&& (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Reads the text and leaves the reader at the end tag, which the next Read
					// steps past; a self-closing SHORT-NAME is stepped over without setting
					// ShortName.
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
					// Each ANNOTATION is added before it is read and leaves the reader on its last
					// node. The loop ends at the first other node, which must be the ANNOTATIONS
					// end tag.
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
						&& (xmlReader.LocalName == "ACCESSED-VARIABLE")))
            {
				AccessedVariable = new AutosarVariableRef();
				AccessedVariable.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SCOPE")))
            {
				if ((xmlReader.IsEmptyElement == false))
                {
					xmlReader.Read();
					if (((xmlReader.NodeType != XmlNodeType.Text) 
								&& (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Hyphens become underscores before Enum.Parse, which throws ArgumentException
					// when no enum member has that name. A self-closing SCOPE leaves Scope unset.
					Scope = ((VariableAccessScopeEnum)(Enum.Parse(typeof(VariableAccessScopeEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "VARIATION-POINT")))
            {
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Reading ends on the element's end tag, ready for the caller's next Read.
			if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
