/*
 * Defines an identifiable element that carries one address string, plus a collection of such
 * elements looked up by short name. The element reads its XML children in one fixed order,
 * creating nested objects and passing the reader to each one's ReadFromXml. On write it adds the
 * address after the base output. The visitor walk enters the documentation children only while the
 * visitor's depth stays below its limit. The collection's Add, AddNew, Insert and indexer setter
 * each make the collection the item's ParentElement.
 */
using System.Collections;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class LogicAddress : AutosarIdentifiableObject, ILogicAddress
	{
		/// <summary>
		/// default ctor
		/// </summary>
		public LogicAddress() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LogicAddress(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Null until set, and null suppresses the ADDRESS element on write.
		/// </summary>
		string _address;

		public string Address
		{
			get
			{
				return _address;
			}
			set
			{
				// The address is kept as a string but must pass the integer check; the error
				// message includes the element's path.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Address is invalid or out of range.");

			
				_address = value;
			}
		}
		
		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="shortName">shortName</param>
		public LogicAddress(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Provides visitor mechanism for this element. 
		/// </summary>
		/// <param name="visitor">the visitor object that provides method <code>Visit(LogicAddress element)</code></param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visits this element before its children, then raises the depth for them. With
			// MaxLevel 1 and CurrentLevel 0, the level becomes 1, 1 < 1 fails, and only this
			// element is visited.
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (LongName != null) LongName.AcceptVisitor(visitor); 
				if (Desc != null) Desc.AcceptVisitor(visitor); 
				if (AdminData != null) AdminData.AcceptVisitor(visitor); 
				if (Introduction != null) Introduction.AcceptVisitor(visitor); 
				if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor);
			}
			// Restores the level so that the next sibling is visited at the same depth.
			visitor.CurrentLevel--;
		}

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);            
            // Tests the field, so an unset address writes no ADDRESS element, while an empty
            // string still writes an empty one.
            if (_address != null)
            {
                xmlWriter.WriteStartElement("ADDRESS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Address);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // UUID is read along with S and T; other attributes are ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            // SHORT-NAME
            xmlReader.Read();
            // Each optional child is tested once, in a fixed order, and every branch ends with
            // Read so that the next test sees the following sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // A self-closing SHORT-NAME skips this inner read and leaves ShortName as it
                    // was.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-NAME end tag, or past the self-closing element, to the next
                // sibling.
                xmlReader.Read();
            }
            // LONG-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Steps past the node on which the child's ReadFromXml finished.
                xmlReader.Read();
            }
            // DESC
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CATEGORY
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // ADMIN-DATA
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // INTRODUCTION
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // ANNOTATIONS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this element as its parent and added
                        // before it is parsed.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than ANNOTATION elements before the closing tag is reported
                    // as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
            // ADDRESS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Address = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Out-of-order or unknown children end up here. For example, a CATEGORY placed after
            // ADDRESS is still the current Element once every test has run, so it is reported
            // instead of read.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

	}
	public class LogicAddressCollection : AutosarObjectCollection<LogicAddress>, ILogicAddressCollection
	{
		/// <summary>
		/// default ctor
		/// </summary>
		public LogicAddressCollection() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LogicAddressCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
	
		/// <summary>
		/// Overriden indexer, see base class.
		/// </summary>
		public new LogicAddress this[string shortName]
		{
			get
			{
				// Linear scan that returns the first item whose short name matches, or null if
				// none does; with duplicate names, later items cannot be reached through this
				// indexer.
				IEnumerator iter = GetEnumerator();
				while (iter.MoveNext())
				{
					LogicAddress item = (LogicAddress)iter.Current;
					if (item.ShortName == shortName)
						return item;
				}
				return null;
			}
			set
			{
				// Replaces the first match, or removes it when value is null, and appends value
				// when nothing matches. A null value with no match changes nothing. The key is not
				// copied onto value, so a replacement keeps its own short name.
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							this.RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}
	
		/// <summary>
		/// Overriden Add method, see base class.
		/// </summary>
		/// <param name="item">new item</param>
		public void Add(LogicAddress item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <param name="shortName">shortName</param>
		public LogicAddress AddNew(string shortName)
		{
				// Does not check for an existing short name, so repeated calls can create
				// duplicates.
				LogicAddress item = new LogicAddress();
				base.Add(item);
				item.ParentElement = this;
				item.ShortName = shortName;
				return item;
			}
			/// <param name="index">index</param>
			/// <param name="item">item</param>
			public void Insert(int index, LogicAddress item)
			{
				// As with Add, the inserted item's parent becomes this collection.
				base.Insert(index, item);
				item.ParentElement = this;
			}
		}
}
