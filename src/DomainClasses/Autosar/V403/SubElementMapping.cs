/*
 * Models a mapping that holds two ordered lists of sub-element references and a list of text table
 * mappings. Each entry in the two reference lists is either an application composite or an
 * implementation data type sub-element reference. The mapping builds its collections lazily, walks
 * them with a depth-limited visitor, and writes or reads them as XML. The XML sections come in a
 * fixed order: FIRST-ELEMENTS, SECOND-ELEMENTS, TEXT-TABLE-MAPPINGS. The companion collection
 * classes set each added item's ParentElement to the collection itself.
 */
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class SubElementMapping : AutosarObject, ISubElementMapping
	{
		/// <summary>
		/// Stays null until FirstElements is first read; code inside the class should use the
		/// property rather than this field.
		/// </summary>
		private ISubElementMapping_FirstElementsCollection _firstElements;
		private ISubElementMapping_SecondElementsCollection _secondElements;
		private ITextTableMappingCollection _textTableMappings;
		
		public SubElementMapping()
		{
		}
		
		public SubElementMapping(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		public ISubElementMapping_FirstElementsCollection FirstElements
		{
			get
			{
				if (_firstElements == null)
				{
					// The collection is created with this mapping as its parent. Even a Count
					// check builds it, so it exists after any access.
					_firstElements = new SubElementMapping_FirstElementsCollection(this);
				}
				return _firstElements;
			}
		}
		
		public ISubElementMapping_SecondElementsCollection SecondElements
		{
			get
			{
				if (_secondElements == null)
				{
					_secondElements = new SubElementMapping_SecondElementsCollection(this);
				}
				return _secondElements;
			}
		}
		
		public ITextTableMappingCollection TextTableMappings
		{
			get
			{
				if (_textTableMappings == null)
				{
					_textTableMappings = new TextTableMappingCollection(this);
				}
				return _textTableMappings;
			}
		}
		
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// The level is raised before the children are checked, so it counts this node's depth.
			// With MaxLevel 2 and CurrentLevel 0 on entry, the level becomes 1 and the children
			// are visited. With CurrentLevel 1 on entry, the level becomes 2 and only this node is
			// visited.
			visitor.CurrentLevel += 1;
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.FirstElements.Count > 0)))
			{
				this.FirstElements.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.SecondElements.Count > 0)))
			{
				this.SecondElements.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.TextTableMappings.Count > 0)))
			{
				this.TextTableMappings.AcceptVisitor(visitor);
			}
			// Restores the level so that sibling nodes visited after this one see the same depth
			// this node saw.
			visitor.CurrentLevel -= 1;
		}
		
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base content is written first, and the child sections follow in the same order that
			// ReadFromXml expects them.
			base.WriteAsXml(xmlWriter);
			// An empty collection writes no wrapper element, so an empty list and an absent one
			// produce the same XML.
			if (this.FirstElements.Count > 0)
			{
				xmlWriter.WriteStartElement("FIRST-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.FirstElements.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The wrapper tag is chosen from the runtime type of each entry. An entry that
					// is neither reference type is passed over without output.
					if (enumerator.Current is ApplicationCompositeDataTypeSubElementRef)
					{
						ApplicationCompositeDataTypeSubElementRef element = ((ApplicationCompositeDataTypeSubElementRef)(enumerator.Current));
						xmlWriter.WriteStartElement("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else
					{
						if (enumerator.Current is ImplementationDataTypeSubElementRef)
						{
							ImplementationDataTypeSubElementRef element = ((ImplementationDataTypeSubElementRef)(enumerator.Current));
							xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
							element.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (this.SecondElements.Count > 0)
			{
				xmlWriter.WriteStartElement("SECOND-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.SecondElements.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// This branch applies the same type dispatch and tag names as FIRST-ELEMENTS,
					// but writes inside the SECOND-ELEMENTS wrapper.
					if (enumerator.Current is ApplicationCompositeDataTypeSubElementRef)
					{
						ApplicationCompositeDataTypeSubElementRef element = ((ApplicationCompositeDataTypeSubElementRef)(enumerator.Current));
						xmlWriter.WriteStartElement("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else
					{
						if (enumerator.Current is ImplementationDataTypeSubElementRef)
						{
							ImplementationDataTypeSubElementRef element = ((ImplementationDataTypeSubElementRef)(enumerator.Current));
							xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
							element.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (this.TextTableMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TEXT-TABLE-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.TextTableMappings.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Every entry is cast directly to TextTableMapping, with no type test as in
					// the two reference lists.
					TextTableMapping element = ((TextTableMapping)(enumerator.Current));
					xmlWriter.WriteStartElement("TEXT-TABLE-MAPPING", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only attributes whose local names are S or T are stored; any other attribute is
			// skipped.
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
				}
			}
			// Moves back from the attributes to the element node, so that IsEmptyElement describes
			// the element itself.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				// For a self-closing element, the reader stays on it and all three collections are
				// left untouched.
				return;
			}
			// Steps onto the first child node. Each section below is optional, but it is matched
			// only if it appears at its place in the fixed order.
			xmlReader.Read();
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "FIRST-ELEMENTS")))
			{
				// A self-closing FIRST-ELEMENTS has no children, so only the Read below runs to
				// step past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (;;)
					{
						if (((xmlReader.NodeType == XmlNodeType.Element) 
									&& (xmlReader.LocalName == "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF")))
						{
							// The item is added to FirstElements before its own content is read.
							// The Read that follows advances the reader before the next loop test.
							ApplicationCompositeDataTypeSubElementRef item = new ApplicationCompositeDataTypeSubElementRef(this);
							this.FirstElements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else
						{
							if (((xmlReader.NodeType == XmlNodeType.Element) 
										&& (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF")))
							{
								ImplementationDataTypeSubElementRef item = new ImplementationDataTypeSubElementRef(this);
								this.FirstElements.Add(item);
								item.ReadFromXml(xmlReader);
								xmlReader.Read();
								continue;
							}
						}
						// Reached at the first node that is neither reference element, which ends
						// the list.
						break;
					}
					// After the list, the reader must rest on the closing FIRST-ELEMENTS tag. Any
					// other node is reported through HandleXmlFormatError.
					if (((xmlReader.NodeType != XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "FIRST-ELEMENTS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'FIRST-ELEMENTS\'.");
					}
				}
				// Steps past the closing tag, or past the self-closing element, onto whatever
				// follows.
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SECOND-ELEMENTS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Follows the same parse pattern as FIRST-ELEMENTS, but entries go into
					// SecondElements.
					for (;;)
					{
						if (((xmlReader.NodeType == XmlNodeType.Element) 
									&& (xmlReader.LocalName == "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF")))
						{
							ApplicationCompositeDataTypeSubElementRef item = new ApplicationCompositeDataTypeSubElementRef(this);
							this.SecondElements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else
						{
							if (((xmlReader.NodeType == XmlNodeType.Element) 
										&& (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF")))
							{
								ImplementationDataTypeSubElementRef item = new ImplementationDataTypeSubElementRef(this);
								this.SecondElements.Add(item);
								item.ReadFromXml(xmlReader);
								xmlReader.Read();
								continue;
							}
						}
						break;
					}
					if (((xmlReader.NodeType != XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "SECOND-ELEMENTS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SECOND-ELEMENTS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == XmlNodeType.Element) 
						&& (xmlReader.LocalName == "TEXT-TABLE-MAPPINGS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The loop ends at the first node that is not a TEXT-TABLE-MAPPING element.
					while (((xmlReader.NodeType == XmlNodeType.Element) 
								&& (xmlReader.LocalName == "TEXT-TABLE-MAPPING")))
					{
						TextTableMapping item = new TextTableMapping(this);
						this.TextTableMappings.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "TEXT-TABLE-MAPPINGS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TEXT-TABLE-MAPPINGS\'.");
					}
				}
				xmlReader.Read();
			}
			// The reader must finish on this element's end node and is left there for the caller.
			// A section that is out of order stays unread and fails this check.
			if ((xmlReader.NodeType != XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
	
	/// <summary>
	/// Holds the first-side entries, which may be of either reference kind, and offers typed
	/// subcollections built over this collection.
	/// </summary>
	public class SubElementMapping_FirstElementsCollection : AutosarObjectCollection<ISubElementMapping_FirstElement>, ISubElementMapping_FirstElementsCollection, IAutosarObjectCollection<ISubElementMapping_FirstElement>, IAutosarObjectBase, IEnumerable
	{
		private IAutosarObjectCollection<ApplicationCompositeDataTypeSubElementRef> _applicationCompositeDataTypeSubElementRefs;
		private IAutosarObjectCollection<ImplementationDataTypeSubElementRef> _implementationDataTypeSubElementRefs;
		
		public SubElementMapping_FirstElementsCollection()
		{
		}
		
		public SubElementMapping_FirstElementsCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		public IAutosarObjectCollection<ApplicationCompositeDataTypeSubElementRef> ApplicationCompositeDataTypeSubElementRefs
		{
			get
			{
				if (_applicationCompositeDataTypeSubElementRefs == null)
				{
					// Created on first access, with this collection passed as its constructor
					// argument.
					_applicationCompositeDataTypeSubElementRefs = new AutosarObjectChoiceSubcollection<ApplicationCompositeDataTypeSubElementRef, ISubElementMapping_FirstElement>(this);
				}
				return _applicationCompositeDataTypeSubElementRefs;
			}
		}
		
		public IAutosarObjectCollection<ImplementationDataTypeSubElementRef> ImplementationDataTypeSubElementRefs
		{
			get
			{
				if (_implementationDataTypeSubElementRefs == null)
				{
					_implementationDataTypeSubElementRefs = new AutosarObjectChoiceSubcollection<ImplementationDataTypeSubElementRef, ISubElementMapping_FirstElement>(this);
				}
				return _implementationDataTypeSubElementRefs;
			}
		}
		
		/// <summary>
		/// Hides the base Add rather than overriding it, so a call through the base collection type
		/// reaches base.Add and does not set ParentElement here.
		/// </summary>
		public new void Add(ISubElementMapping_FirstElement item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public new TT AddNew<TT>() where TT : ISubElementMapping_FirstElement, new ()
		{
			// The item is built with its parameterless constructor, so it has no parent until the
			// assignment after base.Add.
			TT result = new TT();
			base.Add(result);
			result.ParentElement = this;
			return result;
		}
		
		public new void Insert(int index, ISubElementMapping_FirstElement item)
		{
			// The index goes unchanged to base.Insert, and the parent is set only after the insert
			// returns.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
	
	/// <summary>
	/// Mirrors the first-elements collection for the second side of the mapping, applying the same
	/// lazy typed subcollections and parent assignment.
	/// </summary>
	public class SubElementMapping_SecondElementsCollection : AutosarObjectCollection<ISubElementMapping_SecondElement>, ISubElementMapping_SecondElementsCollection, IAutosarObjectCollection<ISubElementMapping_SecondElement>, IAutosarObjectBase, IEnumerable
	{
		private IAutosarObjectCollection<ApplicationCompositeDataTypeSubElementRef> _applicationCompositeDataTypeSubElementRefs;
		private IAutosarObjectCollection<ImplementationDataTypeSubElementRef> _implementationDataTypeSubElementRefs;
		
		public SubElementMapping_SecondElementsCollection()
		{
		}
		
		public SubElementMapping_SecondElementsCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		public IAutosarObjectCollection<ApplicationCompositeDataTypeSubElementRef> ApplicationCompositeDataTypeSubElementRefs
		{
			get
			{
				if (_applicationCompositeDataTypeSubElementRefs == null)
				{
					// This subcollection is typed on ISubElementMapping_SecondElement, unlike the
					// first-side one.
					_applicationCompositeDataTypeSubElementRefs = new AutosarObjectChoiceSubcollection<ApplicationCompositeDataTypeSubElementRef, ISubElementMapping_SecondElement>(this);
				}
				return _applicationCompositeDataTypeSubElementRefs;
			}
		}
		
		public IAutosarObjectCollection<ImplementationDataTypeSubElementRef> ImplementationDataTypeSubElementRefs
		{
			get
			{
				if (_implementationDataTypeSubElementRefs == null)
				{
					_implementationDataTypeSubElementRefs = new AutosarObjectChoiceSubcollection<ImplementationDataTypeSubElementRef, ISubElementMapping_SecondElement>(this);
				}
				return _implementationDataTypeSubElementRefs;
			}
		}
		
		/// <summary>
		/// Like the first-side Add, this member hides the base one, so a call typed as the base
		/// collection does not update ParentElement.
		/// </summary>
		public new void Add(ISubElementMapping_SecondElement item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public new TT AddNew<TT>() where TT : ISubElementMapping_SecondElement, new ()
		{
			TT result = new TT();
			base.Add(result);
			result.ParentElement = this;
			return result;
		}
		
		public new void Insert(int index, ISubElementMapping_SecondElement item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
	
	/// <summary>
	/// A list of mappings; adding or inserting through this class makes the collection the parent
	/// of each mapping.
	/// </summary>
	public class SubElementMappingCollection : AutosarObjectCollection<SubElementMapping>, ISubElementMappingCollection, IAutosarObjectCollection<SubElementMapping>, IAutosarObjectBase, IEnumerable
	{
		
		public SubElementMappingCollection()
		{
		}
		
		public SubElementMappingCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		public new void Add(SubElementMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public new SubElementMapping AddNew()
		{
			// Uses the parameterless constructor, so ParentElement is first set by the assignment
			// after the add.
			SubElementMapping result = new SubElementMapping();
			base.Add(result);
			result.ParentElement = this;
			return result;
		}
		
		public new void Insert(int index, SubElementMapping item)
		{
			base.Insert(index, item);
			// The parent is assigned after base.Insert succeeds, so an insert that throws leaves
			// the item's parent unchanged.
			item.ParentElement = this;
		}
	}
}
