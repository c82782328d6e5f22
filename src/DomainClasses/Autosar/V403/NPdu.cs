/*
 * Holds an identifiable object with an optional variation point and a length kept as a checked
 * integer string, and moves it to and from XML and through a depth-limited visitor. ReadFromXml
 * starts on the element's own start tag and reads the S, T and UUID attributes. It then tries each
 * optional child once, in one fixed order, so a missing child is simply skipped, but a child out
 * of order is never consumed and reaches the closing check as a format error. WriteAsXml adds its
 * own two children after the base content, in the order the reader looks for them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NPdu : AutosarIdentifiableObject, IPdu, IArPackage_Element
 {
  // Generic CTORS
  public NPdu()
  {
  }

  public NPdu(IAutosarObjectBase parent)
   : base(parent)
  {
  }

  public NPdu(string shortName)
   : base(shortName)
  {
  }

  private VariationPoint _variationPoint;
  public VariationPoint VariationPoint
  {
   get
   {
    return _variationPoint;
   }
   set
   {
    _variationPoint = value;
    // Assigning a variation point links it back to this object as parent; assigning null only
    // clears the field and leaves the old object's parent link untouched.
    if (value != null)
    {
     value.ParentElement = this;
    }
   }
  }

  private String _length;
  public String Length
  {
   get
   {
    return _length;
   }
   set
   {
    // The check runs before the field is stored, so a rejected string throws and the previous
    // length stays in place; the message names this element's path. Reading LENGTH from XML goes
    // through this same setter.
    if (!DomainClassHelpers.CheckIntegerFacets(value))
    {
     throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".Length is invalid or out of range.");
    }
    _length = value;
   }
  }

  public VariationPoint AddNewVariationPoint()
  {
   // Replaces any existing variation point, and going through the property sets the new one's
   // parent.
   this.VariationPoint = new VariationPoint();
   return this.VariationPoint;
  }

  // Visitor
  public override void AcceptVisitor (IVisitor visitor)
  {
   // The visitor sees this object before its children. CurrentLevel is raised for the children and
   // lowered at the end, so siblings see the same depth. A child is visited only while
   // CurrentLevel is below MaxLevel: starting at 0 with MaxLevel 1, the raise gives 1, 1 < 1
   // fails, and no child is visited.
   visitor.Visit(this);
   visitor.CurrentLevel++;
   if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
   {
    LongName.AcceptVisitor(visitor);
   }
   if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
   {
    Desc.AcceptVisitor(visitor);
   }
   if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
   {
    AdminData.AcceptVisitor(visitor);
   }
   if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
   {
    Introduction.AcceptVisitor(visitor);
   }
   if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
   {
    Annotations.AcceptVisitor(visitor);
   } 
   if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
   {
    VariationPoint.AcceptVisitor(visitor);
   }   
   visitor.CurrentLevel--;
  }

  // IO
  public override void WriteAsXml (XmlWriter xmlWriter)
  {
   base.WriteAsXml(xmlWriter);
   // VARIATION-POINT is written before LENGTH, the same order ReadFromXml expects them.
   if (this.VariationPoint != null)
   {
    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
    this.VariationPoint.WriteAsXml(xmlWriter);
    xmlWriter.WriteEndElement();
   }
   // Tests the field, so an unset length writes no LENGTH element at all.
   if (_length != null)
   {
    xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.NamespaceUrl);
    xmlWriter.WriteString(Length);
    xmlWriter.WriteEndElement();
   }   
  }

  public override void ReadFromXml (XmlReader xmlReader)
  {
   // Attributes other than S, T and UUID are passed over.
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
    else if (xmlReader.LocalName == "UUID")
    {
     Uuid = xmlReader.ReadContentAsString();
    }
   }
   xmlReader.MoveToElement();
   // A self-closing element has no children, so only the attributes just read are kept.
   if (xmlReader.IsEmptyElement)
   {
    return;
   }
   // Steps from the start tag onto the first child node.
   xmlReader.Read();

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
   {
    // <SHORT-NAME/> leaves ShortName unset, and <SHORT-NAME></SHORT-NAME> sets it to an empty
    // string. For <SHORT-NAME>P1</SHORT-NAME>, Read lands on the text, ReadContentAsString returns
    // P1 and stops on the closing tag, and the Read after the block steps past it.
    if (!xmlReader.IsEmptyElement)
    {
     xmlReader.Read();
     if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
     {
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
     }
     ShortName = xmlReader.ReadContentAsString();
    }    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
   {
    LongName = new MultilanguageLongName();
    // The child reads its own subtree; the Read after it steps over the node the child stopped on,
    // onto the next sibling.
    LongName.ReadFromXml(xmlReader);    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
   {
    Desc = new MultiLanguageOverviewParagraph();
    Desc.ReadFromXml(xmlReader);    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
   {
    if (!xmlReader.IsEmptyElement)
    {
     xmlReader.Read();
     if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
     {
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
     }
     Category = xmlReader.ReadContentAsString();
    }    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
   {
    AdminData = new AdminData();
    AdminData.ReadFromXml(xmlReader);    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
   {
    Introduction = new DocumentationBlock();
    Introduction.ReadFromXml(xmlReader);    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
   {
    if (!xmlReader.IsEmptyElement)
    {
     xmlReader.Read();
     while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
     {
      // Each annotation is created with this object as parent and added to the list before its
      // content is read.
      Annotation item = new Annotation(this);
      this.Annotations.Add(item);
      item.ReadFromXml(xmlReader);        
      xmlReader.Read();
     }
     // After the loop the reader must be on </ANNOTATIONS>; any child that is not ANNOTATION stops
     // the loop and is reported here.
     if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
     {
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
     }
    }
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
   {
    this.VariationPoint = new VariationPoint();
    this.VariationPoint.ReadFromXml(xmlReader);    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
   {
    if (!xmlReader.IsEmptyElement)
    {
     xmlReader.Read();
     if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
     {
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
     }
     Length = xmlReader.ReadContentAsString();
    }    
    xmlReader.Read();
   }
   // Each optional child has been tried once in order, so anything other than the closing tag
   // here, whether an unknown element or one out of sequence, goes to the format error handler.
   if (xmlReader.NodeType != XmlNodeType.EndElement)
   {
    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
   }
  }
 }
}
