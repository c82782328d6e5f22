/*
 * Wraps a list of ScaleConstr entries, each serialized as its own repeated SCALE-CONSTR element.
 * The list is created on first access with this object as its parent. ReadFromXml, WriteAsXml and
 * AcceptVisitor all go through that accessor, so every call path works on the same instance even
 * when nothing was ever added.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public class ScaleConstrs : Foundation.AutosarObject, IScaleConstrs
    {
        #region Private attributes

        /// <summary>
        /// Null until ScaleConstrCollection is first read, and never replaced after that.
        /// </summary>
        private IScaleConstrCollection _scaleConstrCollection;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ScaleConstrs" /> class.
        /// </summary>
        public ScaleConstrs()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScaleConstrs"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ScaleConstrs(Foundation.IAutosarObjectBase parent)
            : base(parent) { }

        #endregion

        #region Property ScaleConstrCollection
        /// <summary>
        /// Aggregation collection for class <see cref="ScaleConstr"/>.
        /// </summary>      
        public IScaleConstrCollection ScaleConstrCollection
        {
            get
            {
                if (_scaleConstrCollection == null)
                {
                    // Lazy creation: any read, including a count check during writing or visiting,
                    // allocates an empty collection parented to this object.
                    this._scaleConstrCollection = new ScaleConstrCollection(this);
                }
                return this._scaleConstrCollection;
            }
        }

        #endregion

        #region Reader/Writer

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // The collection is handed to the visitor as one node, and only when it has entries
            // and the depth limit allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ScaleConstrCollection.Count > 0)
            {
                this.ScaleConstrCollection.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write element as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.ScaleConstrCollection.Count > 0)
            {
                // Each entry is cast to ScaleConstr, as every entry added by ReadFromXml is. Each
                // is wrapped in its own SCALE-CONSTR element, because ScaleConstr.WriteAsXml
                // writes only the element's contents.
                System.Collections.IEnumerator scaleConstrCollectionEnumerator = this.ScaleConstrCollection.GetEnumerator();
                while (scaleConstrCollectionEnumerator.MoveNext())
                {
                    ScaleConstr tempScaleConstr = (ScaleConstr)scaleConstrCollectionEnumerator.Current;
                    xmlWriter.WriteStartElement("SCALE-CONSTR", XmlFormatHelpers.NamespaceUrl);
                    tempScaleConstr.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Read and initialize this element from xml.
        /// </summary> 
        /// <param name="xmlReader">The xml reader used.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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

            #region Reading SCALE-CONSTR
            // Reads any number of consecutive SCALE-CONSTR siblings, zero included; the first
            // other node ends the loop.
            while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SCALE-CONSTR")
            {
                // The entry is created with this object as parent and added before its content is
                // read, so it is already in the collection while it fills itself.
                ScaleConstr scaleConstr = new ScaleConstr(this as Foundation.IAutosarObjectBase);
                this.ScaleConstrCollection.Add(scaleConstr);
                scaleConstr.ReadFromXml(xmlReader);
                // Steps past the finished entry's closing node to the next sibling.
                xmlReader.Read();

            }
            #endregion

            // Reached when the loop stops. Any non-SCALE-CONSTR element in the content is reported
            // here rather than skipped.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
        #endregion

    }
}
