/*
 * Holds an ordered list of L-10 child elements and converts it to and from XML; ReadFromXml also
 * takes the S and T attributes. The list is created on first use with this object as owner.
 * WriteAsXml wraps every entry in an L-10 tag, and ReadFromXml rebuilds the entries from
 * consecutive L-10 elements. AcceptVisitor visits this object before the collection, within the
 * visitor's depth limit.
 */
using d=torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V403
{
    public partial class MultiLanguagePlainText : d.AutosarObject, IMultiLanguagePlainText
    {
        #region Constructors / Destructor
        public MultiLanguagePlainText() : base() { }
        public MultiLanguagePlainText(d.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Attributes
        #endregion
        #region Elements
        private ILPlainTextCollection _l10s;
        #endregion
        #region Properties
        public ILPlainTextCollection L10s
        {
            get
            {
                // Lazy creation means L10s never returns null. The Count checks in AcceptVisitor
                // and WriteAsXml create the collection even when it stays empty.
                if (this._l10s == null)
                {
                    this._l10s = new LPlainTextCollection(this);
                }
                return this._l10s;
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
                // The collection is handed to the visitor only when it is non-empty and the raised
                // level is still below MaxLevel.
                if (this.L10s.Count > 0)
                    this.L10s.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel --;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.L10s.Count > 0)
            {
                System.Collections.IEnumerator enumerator =  this.L10s.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each entry is cast to LPlainText and written inside an L-10 tag opened and
                    // closed here.
                    LPlainText lPlainText = (LPlainText) enumerator.Current;
                    xmlWriter.WriteStartElement("L-10", XmlFormatHelpers.NamespaceUrl); 
                    lPlainText.WriteAsXml(xmlWriter);                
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
            // Consumes L-10 siblings one after another, in document order, until another node type
            // or name appears.
            while (xmlReader.NodeType == XmlNodeType.Element && 
              xmlReader.LocalName  == "L-10")
            {
                LPlainText lPlainText = new LPlainText(this);
                // Adding before reading means an item whose ReadFromXml throws is already in the
                // collection.
                this.L10s.Add(lPlainText);
                lPlainText.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The next node must be this element's end tag; anything else is reported as a format
            // error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
                    "EndElement node expected.");
            }
        }
        #endregion
    }
}
