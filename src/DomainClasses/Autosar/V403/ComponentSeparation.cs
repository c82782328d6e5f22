/*
 * Models a mapping constraint that holds an optional introduction, an optional variation point and
 * a list of component instance refs, and converts it to and from XML. The optional children are
 * linked to this object when assigned, while the ref list is created on first read. Writing and
 * reading use one element order: introduction, variation point, then a SEPARATED-COMPONENT-IREFS
 * wrapper that holds one SEPARATED-COMPONENT-IREF per entry.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class ComponentSeparation: AutosarObject, IComponentSeparation, ISystemMapping_MappingConstraint, IMappingConstraint
  {
    private DocumentationBlock _introduction;
    private VariationPoint _variationPoint;
    private IComponentInSystemInstanceRefCollection _separatedComponentIrefs;

    public ComponentSeparation(): base() {}

    public ComponentSeparation(IAutosarObjectBase parent): base(parent) {}

    public DocumentationBlock Introduction {
      get { return _introduction; }
      // Assigning null only clears the field; the old block's ParentElement is left unchanged.
      set { _introduction = value; if (value != null) value.ParentElement = this; }
    }

    public VariationPoint VariationPoint {
      get { return _variationPoint; }
      set { _variationPoint = value; if (value != null) value.ParentElement = this; }
    }

    public IComponentInSystemInstanceRefCollection SeparatedComponentIrefs {
      get {
        if (_separatedComponentIrefs == null)
          _separatedComponentIrefs = new ComponentInSystemInstanceRefCollection(this);
        return _separatedComponentIrefs;
      }
    }

    /// <summary>
    /// Replaces any existing introduction with an empty one and links it through the setter.
    /// AddNewVariationPoint behaves the same way.
    /// </summary>
    public DocumentationBlock AddNewIntroduction()
    {
      Introduction = new DocumentationBlock();
      return Introduction;
    }

    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Children are visited only if the raised CurrentLevel is below MaxLevel, and the level is
    /// restored afterwards. The list is entered only when it has entries.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor);
        if (VariationPoint != null)
          VariationPoint.AcceptVisitor(visitor);
        if (SeparatedComponentIrefs.Count > 0)
          SeparatedComponentIrefs.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      
      if (Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // The list is written inside one wrapper element, unlike the single children. An empty list
      // writes no wrapper at all.
      if (SeparatedComponentIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SEPARATED-COMPONENT-IREFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator enumerator = SeparatedComponentIrefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          ComponentInSystemInstanceRef separatedComponentIref = (ComponentInSystemInstanceRef) enumerator.Current;
          xmlWriter.WriteStartElement("SEPARATED-COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
          separatedComponentIref.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Keeps only the S and T attributes, then returns to the element so the emptiness test
      // applies to it.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)  // assume there is no content
        return;

      xmlReader.Read();
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        // A fresh block replaces any existing introduction before reading, so earlier content is
        // not merged with the new content.
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEPARATED-COMPONENT-IREFS")
      {
        // A self-closing wrapper has no children and no end node. It is skipped here, and only the
        // Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element 
            && xmlReader.LocalName == "SEPARATED-COMPONENT-IREF")
          {
            ComponentInSystemInstanceRef separatedComponentIref = new ComponentInSystemInstanceRef(this);
            SeparatedComponentIrefs.Add(separatedComponentIref);
            separatedComponentIref.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the last entry the reader must be on the wrapper's own end node. Any other
          // element inside the wrapper is reported.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "SEPARATED-COMPONENT-IREFS"))
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SEPARATED-COMPONENT-IREFS'.");
        }
        // Moves past the wrapper's end node, or past a self-closing wrapper, to the next sibling.
        xmlReader.Read();
      }
      // Elements that are unknown or out of order at this level leave the reader here and are
      // reported.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }

  }  // ComponentSeparation

} // torneTec.DomainClasses.Autosar.V403
