/*
 * Represents an identifiable variable instance whose single specific child is a reference to a
 * variable inside a component instance. It walks its documentation children and that reference for
 * visitors, and it round-trips through XML. Parsing is a fixed sequence of optional children:
 * SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
 * VARIABLE-INSTANCE-IREF. A child that appears out of that order is not consumed and ends in the
 * closing format check.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;

	using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// IRV_AR-VARIABLE-INSTANCE
  /// Base class/super class: AutosarIdentifiableObject
  /// </summary>
  public class AutosarVariableInstance : AutosarIdentifiableObject, IAutosarVariableInstance, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    // Attributes
    // No attributes

    // Properties
    private VariableInComponentInstanceRef _variableInstanceIref;

    // Constructors
    public AutosarVariableInstance() : base()
    {
    }

    public AutosarVariableInstance(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Passes the short name to the base class, which is used when the name is known before the
    /// object is filled.
    /// </summary>
    public AutosarVariableInstance(string shortName) : base(shortName)
    {
    }

    // Methods for Property access
    public VariableInComponentInstanceRef VariableInstanceIref
    {
      get
      {
        return _variableInstanceIref;
      }
      set
      {
        // Links the assigned reference back to this object; null simply clears it.
        _variableInstanceIref = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public VariableInComponentInstanceRef AddNewVariableInstanceIref()
    {
      // Replaces any existing reference with a fresh, empty one and returns it for the caller to
      // fill.
      VariableInstanceIref = new VariableInComponentInstanceRef();
      return VariableInstanceIref;
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Raising the level before the child checks means children are reached only when MaxLevel
      // exceeds the incremented depth, and the matching decrement at the end restores it.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.LongName != null)
          this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.Desc != null)
          this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.Introduction != null)
          this.Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Empty annotation collections are skipped, so the visitor sees the collection only when
        // it holds at least one entry.
        if (this.Annotations.Count > 0)
          this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.VariableInstanceIref != null)
          this.VariableInstanceIref.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // The base output comes before VARIABLE-INSTANCE-IREF, and the reader takes this child last,
      // after the identifiable children.
      base.WriteAsXml(xmlWriter);
      if (this.VariableInstanceIref != null)
      {
        xmlWriter.WriteStartElement("VARIABLE-INSTANCE-IREF", XmlFormatHelpers.NamespaceUrl);
        this.VariableInstanceIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "UUID")
          this.Uuid = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();
      // For <SHORT-NAME>abc</SHORT-NAME>, the inner Read lands on the text, ReadContentAsString
      // returns "abc" and stops on the end tag, and the outer Read moves past it.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An empty pair such as <SHORT-NAME></SHORT-NAME> lands directly on EndElement, where
          // ReadContentAsString returns an empty string without moving.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.ShortName = xmlReader.ReadContentAsString();
        }
        // Also covers a self-closing SHORT-NAME, which leaves ShortName unchanged and only steps
        // past the element.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
      {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
          {
            // Each annotation is created with this object as parent and added before it parses, so
            // it is already in the collection while it reads its content.
            Annotation tempValue = new Annotation(this);
            this.Annotations.Add(tempValue);
            tempValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop stops at the first node that is not an ANNOTATION element, and that node must
          // be the collection's closing tag.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        // Steps past either the closing ANNOTATIONS tag or a self-closing ANNOTATIONS element.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIABLE-INSTANCE-IREF"))
      {
        this.VariableInstanceIref = new VariableInComponentInstanceRef();
        this.VariableInstanceIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
