/*
 * Models one mode declaration of an AUTOSAR model and a collection of them. Besides the shared
 * identifiable content handled by the base class, a declaration holds an optional VALUE string
 * that is checked when set. WriteAsXml writes the base content and then VALUE. ReadFromXml reads
 * the child elements in that same fixed order and leaves the reader on the closing tag for its
 * caller. The collection makes itself the parent of each declaration it adds or inserts, and it
 * can look up and replace declarations by short name.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// ModeDeclaration (Element)
	/// </summary>
	public  class ModeDeclaration: AutosarIdentifiableObject, IModeDeclaration
	{
		/// <summary>
		/// Null means no VALUE element is written. The field is only set through the Value
		/// property, so any text stored here has passed the facet check.
		/// </summary>
		private string _value;

		#region Constructors

		public ModeDeclaration()
		{
		}
		
		public ModeDeclaration(IAutosarObjectBase parent)
			: base(parent)
		{
		}
	
		public ModeDeclaration(string shortName)
			: base(shortName)
		{
		}

		#endregion

        #region IModeDeclaration Members
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // When DomainClassHelpers.CheckPositiveIntegerFacets rejects the string, the throw
                // happens before the assignment, so the previous value is kept. The same check
                // runs while reading, because ReadFromXml assigns through this property.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                     throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Value is invalid or out of range.");
                _value = value;
            }
        }

        #endregion
	
		#region IVisitable Members

		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// Children are visited one level deeper, and each one is skipped once CurrentLevel
			// reaches MaxLevel. For example, starting at level 0 with MaxLevel 1, the level
			// becomes 1, and 1 < 1 is false, so only this object itself is visited.
			visitor.CurrentLevel += 1;
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor);
			}
			// Restores the level so that later siblings in the caller are compared against the
			// same depth.
			visitor.CurrentLevel -= 1;
		}

		#endregion

		#region IXmlFormat Members

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// The caller writes the enclosing element. The base content comes first so that VALUE
			// follows it, which is the order ReadFromXml expects.
			base.WriteAsXml(xmlWriter);
			if (_value != null)
			{
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Value);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S, T and UUID attributes are kept; any other attribute is passed over.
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
				else if (xmlReader.LocalName == "UUID")
				{
                    Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			// MoveToElement returns from the attributes to the element itself. A self-closing
			// element has no children, so the reader is left on it and the caller's next Read
			// moves past it.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// Each optional child is tested once, in a fixed sequence. A child that appears out of
			// this order is not consumed and ends up at the final EndElement check.
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// A SHORT-NAME written with separate start and end tags and no text puts the
					// reader directly on the end tag, which this check also accepts. On a text
					// node, ReadContentAsString reads the text and stops on the end tag, and the
					// Read that follows steps past it.
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
                    ShortName = xmlReader.ReadContentAsString();
				}
				// Move to end element of SHORT-NAME element.
				xmlReader.Read();
			}

			// LONG-NAME, DESC, ADMIN-DATA and INTRODUCTION each read themselves and stop on their
			// own end tag. The Read after each one moves on to the next sibling.
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					Category = xmlReader.ReadContentAsString();
				}
				// Move to end element of CATEGORY element.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
			{
				// Read content of ANNOTATIONS element if present.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Read ANNOTATION elements as long as there are.
					while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
					{
						// Each annotation is created with this object as its parent and is added
						// to Annotations before it reads its own content.
						Annotation objAnnotation = new Annotation(this);
						Annotations.Add(objAnnotation);
						objAnnotation.ReadFromXml(xmlReader);
						// Move to end element of ANNOTATION element.
						xmlReader.Read();
					}
					// The loop stops at the first node that is not an ANNOTATION start tag.
					// Anything there other than the closing ANNOTATIONS tag is reported.
					if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// Move to end element of ANNOTATIONS element.
				xmlReader.Read();
			}
#region IModeDeclaration
			if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VALUE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through Value runs the facet check, so an invalid VALUE text
					// throws AutosarArgumentOutOfRangeException during reading.
					Value = xmlReader.ReadContentAsString();
				}
				// Move to end element of VALUE element.
				xmlReader.Read();
			}
#endregion IModeDeclaration

			// On success the reader stays on this element's end tag. The caller's Read moves past
			// it, as the group's MODE-DECLARATIONS loop does.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}

	/// <summary>
	/// Representation of a collection of ModeDeclaration's.
	/// </summary>
    public  class ModeDeclarationCollection : AutosarObjectCollection<ModeDeclaration>, IModeDeclarationCollection
	{
		#region Constructors

        public ModeDeclarationCollection() : base()
		{
		}

        public ModeDeclarationCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

        #endregion

        #region Indexer

        /// <summary>
        /// Lookup by short name is a linear scan. It returns the first match, or null when nothing
        /// matches.
        /// </summary>
        public ModeDeclaration this[string shortName]
        {
            get
            {
                System.Collections.IEnumerator ie = (System.Collections.IEnumerator)this.GetEnumerator();
                while (ie.MoveNext())
                {
                    ModeDeclaration item = (ModeDeclaration)ie.Current;
                    if (item.ShortName == shortName)
                        return item;
                }
                return null;
            }
            set
            {
                // The setter replaces the first item with this short name, or removes that item
                // when value is null. With no match, a non-null value is appended and a null value
                // does nothing. The new item's own ShortName is not compared with the key, so
                // storing an item named B under A puts B in A's place.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // A replacement made through the indexer gets this collection as its
                            // parent, just as Add does.
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(i);
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
		#endregion

		#region Methods

        /// <summary>
        /// Declared with new, so it hides the base Add rather than overriding it. Calls made
        /// through a base-typed reference skip the ParentElement assignment.
        /// </summary>
        public new void Add(ModeDeclaration item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

        /// <summary>
        /// The item is added and given its parent before ShortName is assigned. The new declaration
        /// is returned so the caller can set it up further.
        /// </summary>
        public ModeDeclaration AddNew(string shortName)
        {
            ModeDeclaration item = new ModeDeclaration();
            base.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }

        /// <summary>
        /// Applies the same parenting rule as Add, but at the given position.
        /// </summary>
        public new void Insert(int index, ModeDeclaration item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

		#endregion
	}
}
