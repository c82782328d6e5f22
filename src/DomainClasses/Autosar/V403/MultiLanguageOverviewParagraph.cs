/*
 * Holds an ordered list of L-2 child elements and converts it to and from XML; ReadFromXml also
 * takes the S and T attributes. The items live in a collection created on first access. WriteAsXml
 * wraps each item in an L-2 tag, and ReadFromXml rebuilds the collection from consecutive L-2
 * elements. AcceptVisitor visits this object and then, within the visitor's depth limit, hands the
 * whole collection to the visitor.
 */
using d=torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V403
{
    public partial class MultiLanguageOverviewParagraph : d.AutosarObject, IMultiLanguageOverviewParagraph
    {
        #region Constructors / Destructor
        public MultiLanguageOverviewParagraph() : base() { }
        public MultiLanguageOverviewParagraph(d.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Attributes
        #endregion
        #region Elements
        private ILOverviewParagraphCollection _l2s;
        #endregion
        #region Properties
        public ILOverviewParagraphCollection L2s
        {
            get
            {
                // The collection is created on first access with this object as owner, so the
                // getter never returns null. The Count checks in AcceptVisitor and WriteAsXml
                // create it even when nothing was ever added.
                if (this._l2s == null)
                {
                    this._l2s = new LOverviewParagraphCollection(this);
                }
                return this._l2s;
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
                if (this.L2s.Count > 0)
                    this.L2s.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel --;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.L2s.Count > 0)
            {
                System.Collections.IEnumerator enumerator =  this.L2s.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each entry is cast to LOverviewParagraph and wrapped in an L-2 tag written
                    // here; the item writes only its own attributes and content.
                    LOverviewParagraph lOverviewParagraph = (LOverviewParagraph) enumerator.Current;
                    xmlWriter.WriteStartElement("L-2", XmlFormatHelpers.NamespaceUrl); 
                    lOverviewParagraph.WriteAsXml(xmlWriter);                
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
            // Reads L-2 siblings until some other node appears, so the items keep their document
            // order.
            while (xmlReader.NodeType == XmlNodeType.Element && 
              xmlReader.LocalName  == "L-2")
            {
                LOverviewParagraph lOverviewParagraph = new LOverviewParagraph(this);
                // The item is added before its content is read, so it stays in the collection even
                // if its ReadFromXml throws.
                this.L2s.Add(lOverviewParagraph);
                lOverviewParagraph.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Anything other than this element's end tag after the run of L-2 elements is reported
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
