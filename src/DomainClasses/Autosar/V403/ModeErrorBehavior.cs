using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// What a mode manager or mode user does on a mode error (MODE-MANAGER-ERROR-BEHAVIOR, MODE-USER-ERROR-BEHAVIOR).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class ModeErrorBehavior : AutosarObject, IModeErrorBehavior
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public ModeErrorBehavior()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public ModeErrorBehavior(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    private ModeDeclarationObjectRef _defaultModeRef;
    /// <summary>
    /// Gets the DEFAULT-MODE-REF child; created on first access, so the getter never returns null.
    /// </summary>
    public ModeDeclarationObjectRef DefaultModeRef
    {
      get
      {
        if (this._defaultModeRef == null)
        {
          this._defaultModeRef = new ModeDeclarationObjectRef(this);
        }
        return this._defaultModeRef;
      }
    }

    private ModeErrorReactionPolicyEnum _errorReactionPolicy;
    private bool _hasErrorReactionPolicy;
    /// <summary>
    /// Gets or sets the ERROR-REACTION-POLICY child.
    /// </summary>
    public ModeErrorReactionPolicyEnum ErrorReactionPolicy
    {
      get { return this._errorReactionPolicy; }
      set
      {
        this._errorReactionPolicy = value;
        this._hasErrorReactionPolicy = true;
      }
    }

    /// <summary>
    /// Whether ERROR-REACTION-POLICY is present.
    /// </summary>
    public bool HasErrorReactionPolicy
    {
      get { return this._hasErrorReactionPolicy; }
      set
      {
        this._hasErrorReactionPolicy = value;
      }
    }

    /// <summary>Accepts a visitor object and invokes the visitor's Visit method for this element,
    /// then for its direct children.</summary>
    /// <param name="visitor">The visitor object that provides callback methods for each element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.DefaultModeRef != null)
      {
        this.DefaultModeRef.AcceptVisitor(visitor);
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
      if (this.DefaultModeRef != null && !String.IsNullOrEmpty(this.DefaultModeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DEFAULT-MODE-REF", XmlFormatHelpers.NamespaceUrl);
        this.DefaultModeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.HasErrorReactionPolicy)
      {
        string text = null;
        if (this._errorReactionPolicy == ModeErrorReactionPolicyEnum.ModeErrorSwitchToDefaultMode)
        {
          text = "DEFAULT-MODE";
        }
        else if (this._errorReactionPolicy == ModeErrorReactionPolicyEnum.ModeErrorKeepInLastMode)
        {
          text = "LAST-MODE";
        }
        // A value the schema has no literal for is left out.
        if (text != null)
        {
          xmlWriter.WriteStartElement("ERROR-REACTION-POLICY", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(text);
          xmlWriter.WriteEndElement();
        }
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-MODE-REF")
      {
        this.DefaultModeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-REACTION-POLICY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          string text = xmlReader.ReadContentAsString();
          if (text == "DEFAULT-MODE")
          {
            this._errorReactionPolicy = ModeErrorReactionPolicyEnum.ModeErrorSwitchToDefaultMode;
            this._hasErrorReactionPolicy = true;
          }
          else if (text == "LAST-MODE")
          {
            this._errorReactionPolicy = ModeErrorReactionPolicyEnum.ModeErrorKeepInLastMode;
            this._hasErrorReactionPolicy = true;
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
