/*
 * Holds an optional direction and a list of operation instance references and moves them between
 * the object model and AUTOSAR XML. The direction is a flagged optional value: HasDirection
 * records whether one was set, and the getter refuses to answer without it. The reference list is
 * created on first access and parented here; writing emits DIRECTION and then OPERATION-IREFS, and
 * reading expects them in that order.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcToSwcOperationArguments : AutosarObject, ISwcToSwcOperationArguments
    {
        #region Private Fields

        private SwcToSwcOperationArgumentsDirectionEnum _direction;
        /// <summary>
        /// Tracks whether _direction holds a real value, since an enum has no null state; false
        /// until Direction is assigned.
        /// </summary>
        private bool _hasDirection = false;
        private IOperationInSystemInstanceRefCollection _operationIrefs;

        #endregion

        #region Public Constructors

        public SwcToSwcOperationArguments()
            : base()
        {
        }
    
        public SwcToSwcOperationArguments(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public Properties

        public SwcToSwcOperationArgumentsDirectionEnum Direction
        {
            get
            {
                // Reading before any assignment throws AutosarPropertyValueNotSetException, so
                // check HasDirection first.
                if (!HasDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwcToSwcOperationArguments.Direction' failed. A value must be assigned first.");
                }
                return _direction;
            }
            set
            {
                _direction = value;
                HasDirection = true;
            }
        }
    
        /// <summary>
        /// Setting this to false hides a stored direction without clearing it, and setting it to
        /// true with no prior assignment exposes the enum's default value.
        /// </summary>
        public bool HasDirection
        {
            get
            {
                return _hasDirection;
            }
            set
            {
                _hasDirection = value;
            }
        }
    
        public IOperationInSystemInstanceRefCollection OperationIrefs
            {
            get
            {
                if (_operationIrefs == null)
                {
                    _operationIrefs =
                        new OperationInSystemInstanceRefCollection(this);
                }
    
                return _operationIrefs;
            }
            }

        #endregion

        #region Overriden methods of AutosarObject

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Only the reference list is visited; the direction is not passed to the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (OperationIrefs.Count > 0)
                {
                    OperationIrefs.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }
    
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The enum member name is written as the element text, and ReadFromXml parses that
            // same name back.
            if (HasDirection)
            {
                xmlWriter.WriteStartElement("DIRECTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Direction.ToString());
                xmlWriter.WriteEndElement();
            }
            if (OperationIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATION-IREFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = OperationIrefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    OperationInSystemInstanceRef referrable = (OperationInSystemInstanceRef)enumerator.Current;
                    xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.NamespaceUrl);
                    referrable.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read as attributes; MoveToElement then returns to the element node
            // before testing for emptiness.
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Enum.Parse matches member names case-sensitively and also accepts numeric
                    // text; text that fits neither, including an empty open-close DIRECTION pair,
                    // makes it throw. Assigning through Direction sets HasDirection as well, while
                    // a self-closing DIRECTION leaves it unset.
                    Direction = (SwcToSwcOperationArgumentsDirectionEnum)Enum.Parse(typeof(SwcToSwcOperationArgumentsDirectionEnum), xmlReader.ReadContentAsString());
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF")
                    {
                        // Each reference is added before it reads itself, and any items already
                        // present are kept.
                        OperationInSystemInstanceRef operationIref = new OperationInSystemInstanceRef(this);
                        OperationIrefs.Add(operationIref);
                        operationIref.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "OPERATION-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPERATION-IREFS'.");
                    }
                }

                xmlReader.Read();
            }

            #endregion
            // The reader must end on this element's end tag; an unmatched or out-of-order child is
            // handed to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
