/*
 * Holds a list of data-element instance references and moves it between the object model and
 * AUTOSAR XML. The list is created on first access and parented to this object, so AcceptVisitor,
 * WriteAsXml and ReadFromXml all use the same instance. Writing wraps each reference in
 * DATA-ELEMENT-IREF inside one DATA-ELEMENT-IREFS element, and reading expects exactly that shape.
 */
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcToSwcSignal : AutosarObject, ISwcToSwcSignal
    {
        #region Private Fields

        private IVariableDataPrototypeInSystemInstanceRefCollection _dataElementIrefs;

        #endregion

        #region Public Constructors

        public SwcToSwcSignal()
            : base()
        {
        }
    
        public SwcToSwcSignal(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public Properties

        public IVariableDataPrototypeInSystemInstanceRefCollection DataElementIrefs
            {
            get
            {
                // Lazy creation keeps the getter from returning null, which the Count checks
                // elsewhere depend on.
                if (_dataElementIrefs == null)
                {
                    _dataElementIrefs =
                        new VariableDataPrototypeInSystemInstanceRefCollection(this);
                }
    
                return _dataElementIrefs;
            }
            }

        #endregion

        #region Overriden methods of AutosarObject

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Depth goes up before the list is visited and down afterwards; when MaxLevel equals
            // the incremented level, the list is not visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (DataElementIrefs.Count > 0)
                {
                    DataElementIrefs.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
    
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty list writes nothing, not even the wrapper element.
            if (DataElementIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-IREFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = DataElementIrefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    VariableDataPrototypeInSystemInstanceRef referrable = (VariableDataPrototypeInSystemInstanceRef)enumerator.Current;
                    xmlWriter.WriteStartElement("DATA-ELEMENT-IREF", XmlFormatHelpers.NamespaceUrl);
                    referrable.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T attributes are stored; MoveToElement returns to the element for the
            // emptiness test.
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
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-IREF")
                    {
                        // Each reference is parented here and added before it reads itself; the
                        // following Read moves past its last node to the next sibling.
                        VariableDataPrototypeInSystemInstanceRef dataElementIref = new VariableDataPrototypeInSystemInstanceRef(this);
                        DataElementIrefs.Add(dataElementIref);
                        dataElementIref.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the loop the reader must sit on the DATA-ELEMENT-IREFS end tag; a
                    // differently named child there goes to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-ELEMENT-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-ELEMENT-IREFS'.");
                    }
                }

                xmlReader.Read();
            }

            #endregion
            // The reader must finish on this signal's end tag so the caller's next Read continues
            // at the following sibling.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
