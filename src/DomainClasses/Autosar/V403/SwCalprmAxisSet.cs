/*
 * Holds an ordered list of axis objects and maps it to a sequence of SW-CALPRM-AXIS elements. The
 * list is created on first access with this set as parent. Writing emits one wrapper element per
 * item in list order, and reading appends one item per consecutive wrapper element. AcceptVisitor
 * hands the whole list to the visitor only when the list is non-empty and the depth limit allows.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;
    using System.Collections;

    using torneTec.DomainClasses.Autosar.Foundation;

#pragma warning disable 618

    public class SwCalprmAxisSet : AutosarObject, ISwCalprmAxisSet
    {
        #region Fields

        /// <summary>
        /// Null until the SwCalprmAxis getter first runs, so other code should reach the list
        /// through that getter.
        /// </summary>
        private ISwCalprmAxisCollection _swCalprmAxis;

        #endregion

        #region Constructor
            
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmAxisSet"/> class.
        /// </summary>
        public SwCalprmAxisSet()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmAxisSet"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SwCalprmAxisSet(
            IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region SwCalprmAxis
        
        /// <summary>
        /// 
        /// <b>Multiplicity</b>: 0..*
        /// </summary>
        public ISwCalprmAxisCollection SwCalprmAxis
        {
            get
            {
                if(_swCalprmAxis == null)
                {
                    // The set is passed as parent, so the collection is linked to it from
                    // creation.
                    _swCalprmAxis = new SwCalprmAxisCollection(this);
                }
                return _swCalprmAxis;
            }
        }
        #endregion

        #region IVisitableObject Members
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            // An empty list is skipped, as is any list whose depth after the increment reaches
            // MaxLevel.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SwCalprmAxis.Count > 0)
            {
                this.SwCalprmAxis.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // An empty list writes nothing beyond the base output.
            if (this.SwCalprmAxis.Count > 0)
            {
                IEnumerator enumerator = this.SwCalprmAxis.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The non-generic enumerator yields object, so each item is cast; an element
                    // of another type would throw InvalidCastException here.
                    SwCalprmAxis item = (SwCalprmAxis)enumerator.Current;
                    {
                        xmlWriter.WriteStartElement("SW-CALPRM-AXIS", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    };
                }
            }
        }

        /// <summary>
        /// Read the content of an object from XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // Consumes consecutive wrapper elements; the first node with another name or type ends
            // the loop.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CALPRM-AXIS")
            {
                SwCalprmAxis item = new SwCalprmAxis(this);
                // The item joins the list before its content is read, so if reading it throws, a
                // partly filled item stays in the list.
                this.SwCalprmAxis.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Anything other than the closing tag after the wrapper elements is reported as a
            // format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
#pragma warning restore 618
}
