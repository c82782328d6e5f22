using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// How an exclusive area of a component is used (SWC-EXCLUSIVE-AREA-POLICY).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class SwcExclusiveAreaPolicy : AutosarObject, ISwcExclusiveAreaPolicy
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public SwcExclusiveAreaPolicy()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public SwcExclusiveAreaPolicy(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    private ApiPrincipleEnum _apiPrinciple;
    private bool _hasApiPrinciple;
    /// <summary>
    /// Gets or sets the API-PRINCIPLE child.
    /// </summary>
    public ApiPrincipleEnum ApiPrinciple
    {
      get { return this._apiPrinciple; }
      set
      {
        this._apiPrinciple = value;
        this._hasApiPrinciple = true;
      }
    }

    /// <summary>
    /// Whether API-PRINCIPLE is present.
    /// </summary>
    public bool HasApiPrinciple
    {
      get { return this._hasApiPrinciple; }
      set
      {
        this._hasApiPrinciple = value;
      }
    }

    private ExclusiveAreaObjectRef _exclusiveAreaRef;
    /// <summary>
    /// Gets the EXCLUSIVE-AREA-REF child; created on first access, so the getter never returns null.
    /// </summary>
    public IExclusiveAreaObjectRef ExclusiveAreaRef
    {
      get
      {
        if (this._exclusiveAreaRef == null)
        {
          this._exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
        }
        return this._exclusiveAreaRef;
      }
    }

    /// <summary>Accepts a visitor object and invokes the visitor's Visit method for this element,
    /// then for its direct children.</summary>
    /// <param name="visitor">The visitor object that provides callback methods for each element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ExclusiveAreaRef != null)
      {
        this.ExclusiveAreaRef.AcceptVisitor(visitor);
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
      // API-PRINCIPLE is not written: neither Alias nor Copy has a schema literal (COMMON, PER-EXECUTABLE).
      if (this.ExclusiveAreaRef != null && !String.IsNullOrEmpty(this.ExclusiveAreaRef.TargetPath))
      {
        xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
        this.ExclusiveAreaRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this element and its child elements from the XmlReader passed; the children must come
    /// in schema order.
    /// </summary>
    /// <param name="xmlReader">The XmlReader positioned on this element.</param>
    public override void ReadFromXml(XmlReader xmlReader)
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "API-PRINCIPLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // COMMON and PER-EXECUTABLE have no member in ApiPrincipleEnum and are left unread.
          xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
      {
        this.ExclusiveAreaRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
