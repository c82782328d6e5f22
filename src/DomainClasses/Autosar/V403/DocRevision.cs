using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// DocRevision provides a reference to the history of a certain
  /// document based on Doc-IDs and the corresponding dates.
  /// It is mandatory to refer to this history on the documentation itself
  /// to support traceability from within the document itself.
  /// </summary>
  // C# class which represents the documentation of the elements in XML namespace "http://autosar.org/schema/r4.0", XML schema component name "docRevision"
  public class DocRevision : AutosarObject, IDocRevision
  {
        /// <summary>
        /// The three revision label fields are set only through setters that run
        /// CheckRevisionLabelStringFacets, so reading from XML rejects bad labels the same way
        /// direct assignment does.
        /// </summary>
        string _revisionLabel;
        string _revisionLabelP1;
        string _revisionLabelP2;
        /// <summary>
        /// State and IssuedBy have no facet check, so any string, including an empty one, is
        /// accepted and written back out unchanged.
        /// </summary>
        string _state;
        string _issuedBy;
        string _date;
        /// <summary>
        /// This stays null until the Modifications getter first runs, so an instance that never
        /// touches it carries no collection.
        /// </summary>
        IModificationCollection _modifications;
        /// <summary>
    /// The default constructor.
    /// </summary>
        public DocRevision() :
            base()
    {
    }

        /// <summary>
        /// The constructor sets the parent element of this element.
        /// </summary>
        /// <param name="parent">The parent element of this element.</param>
        public DocRevision(IAutosarObjectBase parent) :
            base(parent)
        {
        }

    /// <summary>
        /// Each such XML element is uniquely identified by a revision label 
        /// (attribute REVISION-LABEL). 
        /// The structure of the revision label provides a means to deduce the version of an AUTOSAR standard 
        /// (see example below). 
        /// Besides the label, information about the release state is recorded, 
        /// the person or department this revision has been issued by, 
        /// the date of release, 
        ///and a list of modifications obtains (last ten). 
        ///The modifications list refers to "modifiable parts" of the document that have been changed 
        /// by means of an external patch. 
        ///The attribute chapterNumber is chosen to be optional in order to simplify the patch definitions: 
        /// if this attribute is left out all sections that refer the element to be changed with a particular pattern, 
        /// Modification.pattern will be changed. 
        /// The term itemActualVale is used only if really the actual value is changed, in all other cases 
        /// the attribute itemLocator is set. Refer to [9], chapter 4.2.2 for details about patches.
        /// Example: in AUTOSAR 3.x the document revision labels are 3.1, or 3.1 Rev 1. Therefore,
        /// after adopting the principle described above the document revision label of the AUTOSAR Software Specification is
        /// e.g. 3.2.2 and the AUTOSAR Generic Structure Template is referred to via “stemDoc2-1.2” in chapter 1.5..
        /// </summary>
        public string RevisionLabel
        {
            get {
                return _revisionLabel;
            }
            set {
              // Null reaches the facet check as well; whether null passes depends on
              // CheckRevisionLabelStringFacets, and a null label is simply left out by WriteAsXml.
              if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
              {
                        // The field is left unchanged when the check fails, so a failed assignment
                        // keeps the previous label.
                        throw new AutosarArgumentOutOfRangeException("The value for property DocRevision.RevisionLabel is invalid or out of range.");
              }
              _revisionLabel = value;
            }
        }

        /// <summary>
        /// Classic platform only, R 3.1: e.g. P1
        /// </summary>
        public string RevisionLabelP1
        {
            get {
                return _revisionLabelP1;
            }
            set {
              if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
              {
                        throw new AutosarArgumentOutOfRangeException("The value for property DocRevision.RevisionLabelP1 is invalid or out of range.");
              }
              _revisionLabelP1 = value;
            }
        }

        /// <summary>
        /// Classic platform only, R 3.2 and after: e.g. 2.3.1
        /// </summary>
        public string RevisionLabelP2
        {
            get {
                return _revisionLabelP2;
            }
            set {
              if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
              {
                        throw new AutosarArgumentOutOfRangeException("The value for property DocRevision.RevisionLabelP2 is invalid or out of range.");
              }
              _revisionLabelP2 = value;
            }
        }

    /// <summary>
        /// state of the document (e.g. drafted, checked, valid etc.).
        /// </summary>
        public string State
        {
            get {
                return _state;
            }
            set {
              _state = value;
            }
        }

    /// <summary>
        /// person or department this revision has been issued by (e.g. EA Kompendium).
        /// </summary>
        public string IssuedBy
        {
            get {
                return _issuedBy;
            }
            set {
              _issuedBy = value;
            }
        }

        /// <summary>
        /// revision date.
        /// </summary>
        public string Date
        {
            get {
                return _date;
            }
            set {
              // A rejected date throws before the field is set, so ReadFromXml stops partway
              // through and leaves the fields read before the DATE element already set.
              if (!DomainClassHelpers.CheckDateFacets(value))
              {
                        throw new AutosarArgumentOutOfRangeException("The value for property DocRevision.Date is invalid or out of range.");
              }
              _date = value;
            }
        }

        /// <summary>
        /// List of modifications this document revision introduces.
        /// </summary>
        public IModificationCollection Modifications
        {
            get
            {
                // Creating the collection on demand means a read of Count in WriteAsXml or
                // AcceptVisitor allocates an empty collection on an object that had none.
                if (_modifications == null)
                    _modifications = new ModificationCollection(this);
                return _modifications;
            }
        }

    /// <summary>
    /// Accept the visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // The level goes up before the depth test, so with MaxLevel 1 this object is visited but its
      // modifications are not; with MaxLevel 2 they are.
      visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Modifications.Count > 0)
                {
                  Modifications.AcceptVisitor(visitor);
                }
            }
      // The decrement must match the increment on every path, or sibling elements visited later
      // would be judged against a wrong depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Write the object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base output comes first, so its content precedes REVISION-LABEL; ReadFromXml
            // expects the children in this same fixed order.
            base.WriteAsXml(xmlWriter);
            // The test is on the field, not on emptiness, so an empty but non-null label is
            // written as an empty element and a null one is left out.
            if (null != this._revisionLabel)
            {
                    xmlWriter.WriteStartElement("REVISION-LABEL", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(this.RevisionLabel);
                xmlWriter.WriteEndElement();
            }

            if (null != this._revisionLabelP1)
            {
                    xmlWriter.WriteStartElement("REVISION-LABEL-P-1", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(this.RevisionLabelP1);
                xmlWriter.WriteEndElement();
            }

            if (null != this._revisionLabelP2)
            {
                    xmlWriter.WriteStartElement("REVISION-LABEL-P-2", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(this.RevisionLabelP2);
                xmlWriter.WriteEndElement();
            }

            if (null != this._state)
            {
                    xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(this.State);
                xmlWriter.WriteEndElement();
            }

            if (null != this._issuedBy)
            {
                    xmlWriter.WriteStartElement("ISSUED-BY", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(this.IssuedBy);
                xmlWriter.WriteEndElement();
            }

            if (null != this._date)
            {
                    xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(this.Date);
                xmlWriter.WriteEndElement();
            }

            // An empty list writes no MODIFICATIONS wrapper at all, rather than an empty element.
            if (this.Modifications.Count > 0)
            {
                    xmlWriter.WriteStartElement("MODIFICATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (Modification item in this.Modifications)
                {
                        // Each item writes only its own content; the MODIFICATION element around
                        // it is opened and closed here.
                        xmlWriter.WriteStartElement("MODIFICATION", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

    /// <summary>
    /// Read the object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader providing the data to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept; any other attribute on the element is skipped
            // without error.
            while (xmlReader.MoveToNextAttribute())
            { 
                      if (xmlReader.LocalName == "S" ) {
                          this.S = xmlReader.ReadContentAsString();
                      }
              else if (xmlReader.LocalName == "T" ) {
                          this.T = xmlReader.ReadContentAsString();
                      }
        } 
            // Moving back to the element is required before IsEmptyElement and Read, which would
            // otherwise act on the last attribute.
            xmlReader.MoveToElement();
            // A self-closing element has no end tag, so returning here leaves the reader on the
            // start element, as callers expect for the empty form.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each child below is optional but must appear in this order; one that comes out of
            // order is not matched and leads to the end-element error.
            xmlReader.Read();
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "REVISION-LABEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is allowed here so that an element written with separate start
                    // and end tags but no text reads as an empty string.
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.RevisionLabel = xmlReader.ReadContentAsString();
                }
                // This Read moves past the end tag, or past a self-closing element, onto the next
                // sibling.
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "REVISION-LABEL-P-1")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.RevisionLabelP1 = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "REVISION-LABEL-P-2")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.RevisionLabelP2 = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "STATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.State = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "ISSUED-BY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.IssuedBy = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "DATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.Date = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "MODIFICATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Reading stops at the first node that is not a MODIFICATION element, and the
                    // check after the loop reports anything else found inside the wrapper.
                    while (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "MODIFICATION")
                    {
                        // The item is added to the collection before its content is read, so a
                        // failure inside it still leaves a partial entry in the list.
                        Modification item = new Modification(this);
                        this.Modifications.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Each item's ReadFromXml ends on its own end tag, so this Read is needed
                        // to reach the next sibling.
                        xmlReader.Read();
                    }
                    if (XmlNodeType.EndElement != xmlReader.NodeType || xmlReader.LocalName != "MODIFICATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODIFICATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // Any element left unread means an unknown or misplaced child; HandleXmlFormatError
            // decides whether that stops parsing.
            if (XmlNodeType.EndElement != xmlReader.NodeType)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    } // End of class DocRevision
} // End of namespace torneTec.DomainClasses.Autosar.V403
