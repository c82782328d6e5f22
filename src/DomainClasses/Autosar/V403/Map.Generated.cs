/*
 * Models an element that holds a set of HTML-like string attributes and a list of AREA children,
 * and reads and writes it as XML. Each string property maps to an attribute whose name is the
 * property name in capitals. The Areas collection maps to nested AREA elements. Writing emits the
 * inherited output, then the attributes, then one AREA element per item. Reading consumes the
 * attributes, then consecutive AREA elements, and then expects the closing tag. As this class does
 * for each Area, the caller opens and closes the element around WriteAsXml and ReadFromXml. The
 * lazily created Areas collection is what the visitor, the writer and the reader all work on.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    public class Map: AutosarObject,IMap
    {
        
        /// <summary>
        /// Each string field backs one property and is emitted only when non-null, so null and
        /// empty differ: an empty string is still written as an empty attribute.
        /// </summary>
        private string _class;
        
        private string _name;
        
        private string _onclick;
        
        private string _ondblclick;
        
        private string _onkeydown;
        
        private string _onkeypress;
        
        private string _onkeyup;
        
        private string _onmousedown;
        
        private string _onmousemove;
        
        private string _onmouseout;
        
        private string _onmouseover;
        
        private string _onmouseup;
        
        private string _style;
        
        private string _title;
        
        /// <summary>
        /// Stays null until Areas is first read; the getter then creates the collection with this
        /// map as its parent.
        /// </summary>
        private IAreaCollection _areas;
        
        /// <summary>
        /// Initializes a new instance of the Map class.
        /// </summary>
        public Map()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the Map class.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public Map(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }

        #region " Properties "

        /// <summary>
        /// Like every string property here, the setter stores any value, including null, without
        /// checking it.
        /// </summary>
        public string Class
        {
            get
            {
                return _class;
            }
            set
            {
                _class = value;
            }
        }
        
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        
        public string Onclick
        {
            get
            {
                return _onclick;
            }
            set
            {
                _onclick = value;
            }
        }
        
        public string Ondblclick
        {
            get
            {
                return _ondblclick;
            }
            set
            {
                _ondblclick = value;
            }
        }
        
        public string Onkeydown
        {
            get
            {
                return _onkeydown;
            }
            set
            {
                _onkeydown = value;
            }
        }
        
        public string Onkeypress
        {
            get
            {
                return _onkeypress;
            }
            set
            {
                _onkeypress = value;
            }
        }
        
        public string Onkeyup
        {
            get
            {
                return _onkeyup;
            }
            set
            {
                _onkeyup = value;
            }
        }
        
        public string Onmousedown
        {
            get
            {
                return _onmousedown;
            }
            set
            {
                _onmousedown = value;
            }
        }
        
        public string Onmousemove
        {
            get
            {
                return _onmousemove;
            }
            set
            {
                _onmousemove = value;
            }
        }
        
        public string Onmouseout
        {
            get
            {
                return _onmouseout;
            }
            set
            {
                _onmouseout = value;
            }
        }
        
        public string Onmouseover
        {
            get
            {
                return _onmouseover;
            }
            set
            {
                _onmouseover = value;
            }
        }
        
        public string Onmouseup
        {
            get
            {
                return _onmouseup;
            }
            set
            {
                _onmouseup = value;
            }
        }
        
        public string Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }
        
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        
        /// <summary>
        /// Read-only, so callers change the collection's content but never replace it. The first
        /// get creates the collection, so the result is never null and Count can be tested
        /// directly.
        /// </summary>
        public IAreaCollection Areas
        {
            get
            {
                if ((_areas == null))
                {
                    _areas = new AreaCollection(this);
                }
                return _areas;
            }
        }

        #endregion
        
        
        #region " Methods "

        /// <summary>
        /// Core of the visitor pattern.
        /// </summary>
        /// <param name="visitor">Visitor that visits elements of the AUTOSAR data model.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The map is visited before its areas, so a visitor always sees the parent first.
            visitor.Visit(this);
            // Depth is raised before the test below, so areas are visited only if one more level
            // fits under MaxLevel. With CurrentLevel 0 and MaxLevel 1, the level becomes 1, the
            // test 1 < 1 fails and the areas are skipped.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Areas.Count > 0)))
            {
                this.Areas.AcceptVisitor(visitor);
            }
            // Restores the depth so that siblings visited after this map are judged at the same
            // level.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Writes the object to the given xmlWriter.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output comes first. The attributes below must still come before the AREA
            // elements, because XmlWriter accepts attributes only before an element's child
            // content.
            base.WriteAsXml(xmlWriter);
            // Null means the attribute is absent: a null Class writes no CLASS attribute, while an
            // empty string writes an empty one.
            if ((this.Class != null))
            {
                xmlWriter.WriteStartAttribute("CLASS");
                xmlWriter.WriteString(this.Class);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Name != null))
            {
                xmlWriter.WriteStartAttribute("NAME");
                xmlWriter.WriteString(this.Name);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onclick != null))
            {
                xmlWriter.WriteStartAttribute("ONCLICK");
                xmlWriter.WriteString(this.Onclick);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Ondblclick != null))
            {
                xmlWriter.WriteStartAttribute("ONDBLCLICK");
                xmlWriter.WriteString(this.Ondblclick);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onkeydown != null))
            {
                xmlWriter.WriteStartAttribute("ONKEYDOWN");
                xmlWriter.WriteString(this.Onkeydown);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onkeypress != null))
            {
                xmlWriter.WriteStartAttribute("ONKEYPRESS");
                xmlWriter.WriteString(this.Onkeypress);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onkeyup != null))
            {
                xmlWriter.WriteStartAttribute("ONKEYUP");
                xmlWriter.WriteString(this.Onkeyup);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onmousedown != null))
            {
                xmlWriter.WriteStartAttribute("ONMOUSEDOWN");
                xmlWriter.WriteString(this.Onmousedown);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onmousemove != null))
            {
                xmlWriter.WriteStartAttribute("ONMOUSEMOVE");
                xmlWriter.WriteString(this.Onmousemove);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onmouseout != null))
            {
                xmlWriter.WriteStartAttribute("ONMOUSEOUT");
                xmlWriter.WriteString(this.Onmouseout);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onmouseover != null))
            {
                xmlWriter.WriteStartAttribute("ONMOUSEOVER");
                xmlWriter.WriteString(this.Onmouseover);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Onmouseup != null))
            {
                xmlWriter.WriteStartAttribute("ONMOUSEUP");
                xmlWriter.WriteString(this.Onmouseup);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Style != null))
            {
                xmlWriter.WriteStartAttribute("STYLE");
                xmlWriter.WriteString(this.Style);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Title != null))
            {
                xmlWriter.WriteStartAttribute("TITLE");
                xmlWriter.WriteString(this.Title);
                xmlWriter.WriteEndAttribute();
            }
            // Reading Areas here creates an empty collection on a map that had none; the Count
            // test then skips the loop.
            if ((this.Areas.Count > 0))
            {
                IEnumerator enumerator = this.Areas.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Area area = ((Area)(enumerator.Current));
                    // The AREA element is opened and closed here around Area.WriteAsXml, the same
                    // contract this method follows with its own caller.
                    xmlWriter.WriteStartElement("AREA", XmlFormatHelpers.NamespaceUrl);
                    area.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// Reads the object from the given xmlReader.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Walks each attribute once. Names not matched below are skipped silently, and since
            // matching uses LocalName, any prefix on an attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                // S and T are inherited properties, filled from attributes of the same name.
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "CLASS"))
                {
                    this.Class = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "NAME"))
                {
                    this.Name = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONCLICK"))
                {
                    this.Onclick = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONDBLCLICK"))
                {
                    this.Ondblclick = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONKEYDOWN"))
                {
                    this.Onkeydown = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONKEYPRESS"))
                {
                    this.Onkeypress = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONKEYUP"))
                {
                    this.Onkeyup = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONMOUSEDOWN"))
                {
                    this.Onmousedown = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONMOUSEMOVE"))
                {
                    this.Onmousemove = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONMOUSEOUT"))
                {
                    this.Onmouseout = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONMOUSEOVER"))
                {
                    this.Onmouseover = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "ONMOUSEUP"))
                {
                    this.Onmouseup = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "STYLE"))
                {
                    this.Style = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "TITLE"))
                {
                    this.Title = xmlReader.ReadContentAsString();
                }
            }
            // Moves back from the last attribute to the element node, which is where
            // IsEmptyElement gives a meaningful answer.
            xmlReader.MoveToElement();
            // A self-closing MAP has no children and no end tag, so reading stops with the reader
            // still on the element, and the caller's next Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child node, or onto the end tag when the element has no
            // children.
            xmlReader.Read();
            // Only consecutive AREA elements are consumed. Any other element or text ends the loop
            // and falls through to the end-tag check.
            while ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "AREA")))
            {
                // The area is added to the collection before it reads itself, so it is already in
                // Areas if its read fails part way through.
                Area area = new Area(this);
                this.Areas.Add(area);
                area.ReadFromXml(xmlReader);
                // Moves past the last node of the area, onto the next sibling or onto MAP's end
                // tag.
                xmlReader.Read();
            }
            // After the children the reader must sit on MAP's end tag, where it is left for the
            // caller. Text or an unexpected element here goes to HandleXmlFormatError.
            if ((xmlReader.NodeType 
                        != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
