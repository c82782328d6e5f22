/*
 * Holds an ordered list of L-4 child elements and converts it to and from XML; ReadFromXml also
 * takes the S and T attributes. Its collection is created on first access with this object as
 * owner. WriteAsXml writes every entry inside an L-4 tag, and ReadFromXml refills the collection
 * from consecutive L-4 elements. AcceptVisitor visits this object and then, within the visitor's
 * level limit, the collection.
 */
using d=torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V403
{
    public partial class MultilanguageLongName : d.AutosarObject, IMultilanguageLongName
    {
        #region Constructors / Destructor
        public MultilanguageLongName() : base() { }
        public MultilanguageLongName(d.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Attributes
        #endregion
        #region Elements
        private ILLongNameCollection _l4s;
        #endregion
        #region Properties
        public ILLongNameCollection L4s
        {
            get
            {
                // Creating the collection lazily means L4s never returns null. Even the Count
                // checks below bring it into being.
                if (this._l4s == null)
                {
                    this._l4s = new LLongNameCollection(this);
                }
                return this._l4s;
            }
        }
        #endregion
        #region New methods
        #endregion
        #region Overridden members
        public override void AcceptVisitor(d.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel ++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The collection is entered only when it has entries and the raised level is below
                // MaxLevel.
                if (this.L4s.Count > 0)
                    this.L4s.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel --;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.L4s.Count > 0)
            {
                System.Collections.IEnumerator enumerator =  this.L4s.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each entry is cast to LLongName and wrapped in an L-4 tag written here,
                    // leaving the item to write its own attributes and content.
                    LLongName lLongName = (LLongName) enumerator.Current;
                    xmlWriter.WriteStartElement("L-4", XmlFormatHelpers.NamespaceUrl); 
                    lLongName.WriteAsXml(xmlWriter);                
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
               if (xmlReader.LocalName  == "S")
               {
                   this.S = xmlReader.ReadContentAsString();
               }
               else if (xmlReader.LocalName  == "T")
               {
                   this.T = xmlReader.ReadContentAsString();
               }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Reads L-4 siblings in document order until a node of another type or name is
            // reached.
            while (xmlReader.NodeType == XmlNodeType.Element && 
              xmlReader.LocalName  == "L-4")
            {
                LLongName lLongName = new LLongName(this);
                // The item joins the collection before its content is read, so it remains there if
                // its ReadFromXml throws.
                this.L4s.Add(lLongName);
                lLongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After the L-4 run only this element's end tag is accepted. Anything else is reported
            // as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
                    "EndElement node expected.");
            }
        }
        #endregion
    }
}
