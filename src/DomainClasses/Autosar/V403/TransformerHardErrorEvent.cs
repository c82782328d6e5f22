using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Event that starts a runnable on a hard error of a transformer (TRANSFORMER-HARD-ERROR-EVENT).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class TransformerHardErrorEvent : AbstractEvent, ITransformerHardErrorEvent, ISwcInternalBehavior_Event
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public TransformerHardErrorEvent()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public TransformerHardErrorEvent(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the given short name.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name of this element.</param>
    public TransformerHardErrorEvent(string shortName)
      : base(shortName)
    {
    }

    private POperationInAtomicSwcInstanceRef _operationIref;
    /// <summary>
    /// Gets or sets the OPERATION-IREF child.
    /// </summary>
    public POperationInAtomicSwcInstanceRef OperationIref
    {
      get { return this._operationIref; }
      set
      {
        this._operationIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>Accepts a visitor object and invokes the visitor's Visit method for this element,
    /// then for its direct children.</summary>
    /// <param name="visitor">The visitor object that provides callback methods for each element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      base.AcceptVisitor(visitor);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.OperationIref != null)
      {
        this.OperationIref.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this element's child elements to XML via the XmlWriter passed.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to be used for generating XML.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (this.OperationIref != null)
      {
        xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.NamespaceUrl);
        this.OperationIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads OPERATION-IREF, the child after the shared ones.
    /// </summary>
    /// <param name="xmlReader">The XmlReader positioned after the shared child elements.</param>
    protected override void ReadOwnChildrenFromXml(XmlReader xmlReader)
    {
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF")
      {
        this.OperationIref = new POperationInAtomicSwcInstanceRef();
        this.OperationIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
