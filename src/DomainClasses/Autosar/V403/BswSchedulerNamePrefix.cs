using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents a scheduler name prefix.
  /// </summary>
  public class BswSchedulerNamePrefix : AutosarReferrableObject, IBswSchedulerNamePrefix, IImplementationProps, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    //Member Fields
    private string _symbol;
    private VariationPoint _variationPoint;

    public BswSchedulerNamePrefix() {}

    public BswSchedulerNamePrefix(IAutosarObjectBase parent) : base(parent) {}

    /// <summary>
    /// Gets or sets the _symbol attribute of the <see cref="BswSchedulerNamePrefix"/> class.
    /// The symbol can be used as macro name in the generated code. It shall not contain characters which are invalid for the compiler or linker.
    /// </summary>
    /// <value>Represents the computational value of the attribute _symbol.</value>
    public string Symbol
    {
      get { return _symbol; }
      // The value is checked before it is stored, so an invalid symbol throws and leaves the old
      // value in place.
      set { if (!DomainClassHelpers.CheckCIdentifierFacets(value)) throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Symbol" + " is invalid or out of range.");this._symbol = value; }
    }

    /// <summary>
    /// Gets or sets the _variationPoint.
    /// </summary>
    /// <value>Represents the computational value of the attribute _variationPoint.</value>
    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Assigning the variation point also sets its parent to this prefix. Assigning null clears
      // the field and changes no parent.
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Create a new instance of the <see cref="VariationPoint"/>.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // This replaces any existing variation point rather than adding a second one.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Accepts a visitor which examines this instance of type <see cref="BswSchedulerNamePrefix" />.
    /// </summary>
    /// <param name="visitor">The visitor to be acccepted.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // Nested parts are visited only while CurrentLevel stays below MaxLevel. The level is always
      // restored afterwards, so visits to sibling objects see the original depth.
      visitor.Visit<BswSchedulerNamePrefix >(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        //Visit compositions
        if (this.VariationPoint != null)
          this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // The check is on the field, so an unset symbol writes no element.
      if (_symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Symbol);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Child elements must appear in the order SHORT-NAME, SYMBOL, VARIATION-POINT. Any of them may
    /// be missing, but one out of order leaves the reader short of EndElement and reports an error.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();
      if (!xmlReader.IsEmptyElement)
      {
        xmlReader.Read();
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read(); 
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            // An empty SHORT-NAME with start and end tags gives an empty string. A self-closing
            // SHORT-NAME leaves ShortName unchanged.
            this.ShortName = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            // This goes through the Symbol setter, so an invalid identifier in the file throws
            // here.
            this.Symbol = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
          this.VariationPoint = new VariationPoint();
          this.VariationPoint.ReadFromXml(xmlReader);
          // VariationPoint.ReadFromXml leaves the reader on its own end tag, and this Read steps
          // past it.
          xmlReader.Read();
        }
        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
