/*
 * Models a mode condition that holds a list of mode declaration references, and converts it to and
 * from XML. The reference list is created on first access and is used by the visitor walk, the
 * writer and the reader. WriteAsXml emits a MODE-DECLARATION-REFS wrapper with one
 * MODE-DECLARATION-REF per item, but only when the list has entries. ReadFromXml rebuilds the list
 * in document order from the same layout. It starts on the condition's own start tag and finishes
 * on its end tag.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    [ComVisible(false)]
    public class ModeDrivenTransmissionModeCondition 
        : AutosarObject
        , IModeDrivenTransmissionModeCondition
    {
        /// <summary>
        /// Stays null until the ModeDeclarationRefs getter first runs, which is why every use in
        /// this class goes through the property.
        /// </summary>
        private IModeDeclarationObjectRefCollection _modeDeclarationRefs;

        #region Constructors
        public ModeDrivenTransmissionModeCondition() { }
        public ModeDrivenTransmissionModeCondition(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region public properties

        /// <summary>
        /// Gets the Mode declaration refs.
        /// </summary>
        /// <value>The Mode declaration refs.</value>
        public IModeDeclarationObjectRefCollection ModeDeclarationRefs
        {
            get
            {
                // Creating the collection on demand means the getter never returns null, and the
                // collection is built with this condition as its parent.
                if (_modeDeclarationRefs == null)
                {
                    _modeDeclarationRefs = new ModeDeclarationObjectRefCollection(this);
                }
                return _modeDeclarationRefs;
            }
        }
        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Callback method to accept visitor objects which implement the IVisitor interface.
        /// </summary>
        /// <param name="visitor">An visitor which shall perform operations on this modelelement.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node is visited before the depth grows. With CurrentLevel 0 and MaxLevel 1 on
            // entry, the level becomes 1, the test 1 < 1 fails, and only this condition is
            // visited. With MaxLevel 2 the references are visited too.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ModeDeclarationRefs.Count > 0)
                {
                    this.ModeDeclarationRefs.AcceptVisitor(visitor);
                }
            }
            // Restoring the level lets the parent's next child start at the same depth this one
            // did.
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Persists the object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // various attributes and child elements
            base.WriteAsXml(xmlWriter);

            // An empty list writes nothing, so no empty MODE-DECLARATION-REFS wrapper appears in
            // the output.
            if (this.ModeDeclarationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-DECLARATION-REFS", XmlFormatHelpers.NamespaceUrl);

                IEnumerator enumerator = this.ModeDeclarationRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every item to be a ModeDeclarationObjectRef; an item of
                    // any other type raises InvalidCastException here.
                    ModeDeclarationObjectRef item = (ModeDeclarationObjectRef)enumerator.Current;

                    // The per-item element tag is written here, and the item writes only what goes
                    // inside it.
                    xmlWriter.WriteStartElement("MODE-DECLARATION-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read in the attributes.
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are kept; any other attribute is skipped.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }

            // Moving back from the attributes puts the reader on the element node, which
            // IsEmptyElement needs in order to describe the element itself.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // For a self-closing element the reader stays on it, so the caller's next Read
                // moves past it just as it would past an end tag.
                return;
            }

            // go to first child element
            xmlReader.Read();

            // The references are optional; if the first child is anything else, the final check
            // below reports it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-REFS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-REF")
                    {
                        // Each item is given this condition as parent and added before its content
                        // is read, so items keep their document order.
                        ModeDeclarationObjectRef item = new ModeDeclarationObjectRef(this);
                        this.ModeDeclarationRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Steps past the item just read, which leaves the reader on the next
                        // sibling or on the wrapper's end tag.
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not a MODE-DECLARATION-REF element,
                    // so anything else inside the wrapper is reported here.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-DECLARATION-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-DECLARATION-REFS'.");
                    }
                }
                // Moves past either the self-closing wrapper or its end tag.
                xmlReader.Read();
            }

            // final check
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // On success the reader is left on this element's end tag, which the caller then
                // steps past.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
    #endregion
}
