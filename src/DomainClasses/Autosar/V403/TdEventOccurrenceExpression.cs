/*
 * Describes an event occurrence as collections of operation-argument instances and variable
 * instances plus one optional formula. Both collections are created on first access with this
 * object as owner, so they never return null; they are visited and written only when they hold
 * items. The writer wraps each item in a fixed element inside a container element. The reader
 * expects ARGUMENTS, FORMULA and VARIABLES in that order and takes only the S and T attributes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class TdEventOccurrenceExpression : AutosarObject, ITdEventOccurrenceExpression
  {
   #region Private fields

    private IAutosarOperationArgumentInstanceCollection _arguments;
    private TdEventOccurrenceExpressionFormula _formula;
    private IAutosarVariableInstanceCollection _variables;
	
    #endregion

    #region Constructors

    public TdEventOccurrenceExpression()
    {
    }

    public TdEventOccurrenceExpression(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    public IAutosarOperationArgumentInstanceCollection Arguments
    {
      get 
      {
        // Created on first access with this as owner; the Count checks in AcceptVisitor and
        // WriteAsXml therefore allocate it even when nothing is added.
        if (_arguments == null)
        {
		      _arguments = new AutosarOperationArgumentInstanceCollection(this);
        }
        return _arguments;
      }
    }

    public TdEventOccurrenceExpressionFormula Formula
    {
      get { return _formula; }
      set
      {
        _formula = value;
        if (value != null)
        {
          value.ParentElement = this;
        }  
      }
    }

    public IAutosarVariableInstanceCollection Variables
    {
      get 
      {
        if (_variables == null)
        {
		      _variables = new AutosarVariableInstanceCollection(this);
        }
        return _variables;
      }
    }

    #endregion
 
    #region Methods

    public TdEventOccurrenceExpressionFormula AddNewFormula()
    {
      Formula = new TdEventOccurrenceExpressionFormula();
      return Formula;
    }

    #endregion

    #region Visitor

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Children are visited only while the raised level is below MaxLevel; the decrement at the
      // end restores the caller's depth.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Arguments.Count > 0)
        {
          Arguments.AcceptVisitor(visitor);
        }

        if (Formula != null)
        {
          Formula.AcceptVisitor(visitor);
        }

        if (Variables.Count > 0)
        {
          Variables.AcceptVisitor(visitor);
        }

      }

      visitor.CurrentLevel--;
    }
    #endregion

    #region XML Serialization/Deserialization

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // An empty collection writes no ARGUMENTS element at all, and reading such a document leaves
      // the collection empty as well.
      if (Arguments.Count > 0)
      {
        xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
        // The loop casts each item to AutosarOperationArgumentInstance, so the collection may hold
        // only that concrete type or the cast throws InvalidCastException.
        foreach(AutosarOperationArgumentInstance value in Arguments)
        {
        xmlWriter.WriteStartElement("AUTOSAR-OPERATION-ARGUMENT-INSTANCE", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (Formula != null)
      {
        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
        Formula.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Variables.Count > 0)
      {
        xmlWriter.WriteStartElement("VARIABLES", XmlFormatHelpers.NamespaceUrl);
        foreach(AutosarVariableInstance value in Variables)
        {
        xmlWriter.WriteStartElement("AUTOSAR-VARIABLE-INSTANCE", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
	     
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S and T attributes are taken; any other attribute is passed over.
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
      // A self-closing element leaves both collections and the formula as they were.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTS")
      {        
        // A self-closing ARGUMENTS element skips the loop and is passed over by the Read at the
        // end of this block.
        if (! xmlReader.IsEmptyElement)
        {  
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-OPERATION-ARGUMENT-INSTANCE"))
          {
            // Each item is owned by this object and added before it is read, so it appears in
            // Arguments even if its own read fails.
            AutosarOperationArgumentInstance item = new AutosarOperationArgumentInstance(this);
            Arguments.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
        
          // The loop ends at the first node that is not an argument instance, which must be the
          // ARGUMENTS end tag.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ARGUMENTS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARGUMENTS'.");
          }
        }
        xmlReader.Read();  
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
      {
        Formula = new TdEventOccurrenceExpressionFormula();
        Formula.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLES")
      {        
        if (! xmlReader.IsEmptyElement)
        {  
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-VARIABLE-INSTANCE"))
          {
            // Items are added in document order, and this is the order in which WriteAsXml writes
            // them back.
            AutosarVariableInstance item = new AutosarVariableInstance(this);
            Variables.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
        
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VARIABLES")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VARIABLES'.");
          }
        }
        xmlReader.Read();  
      }

      // An unknown child, or one outside the ARGUMENTS, FORMULA, VARIABLES order, leaves the
      // reader here rather than on the end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
      
    }

    #endregion

  }
}
