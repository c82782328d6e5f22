/*
 * Models a named trigger that can carry an optional implementation policy, a trigger period and a
 * variation point, alongside the identifiable fields it inherits: short name, long name,
 * description, category, admin data, introduction and annotations. The policy is an enum value
 * paired with a flag, because a value type cannot be null, and the getter refuses to return it
 * until the flag is set. Visiting covers the inherited children first and then the local ones. XML
 * reading consumes all fields in one fixed order and converts the policy between hyphenated text
 * and underscore enum names.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403 {
  public class Trigger : AutosarIdentifiableObject, ITrigger {
    private SwImplPolicyEnum _swImplPolicy;
    private bool _hasSwImplPolicy;
    private MultidimensionalTime _triggerPeriod;
    private VariationPoint _variationPoint;

    public Trigger() : base() {
    }

    public Trigger(IAutosarObjectBase parent)
      : base(parent) {
    }

    public Trigger(string shortName)
      : base(shortName) {
    }

    /// <summary>
    /// Throws AutosarPropertyValueNotSetException until a value has been assigned; the setter
    /// stores the value and sets HasSwImplPolicy.
    /// </summary>
    public SwImplPolicyEnum SwImplPolicy {
      get {
        if (!this.HasSwImplPolicy) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property \'Trigger.SwImplPolicy\' failed. A value must be assigned first.");
        }
        return _swImplPolicy;
      }
      set {
        _swImplPolicy = value;
        this.HasSwImplPolicy = true;
      }
    }

    /// <summary>
    /// Setting this to false hides the stored policy from the getter and from WriteAsXml without
    /// erasing it; setting it back to true exposes the old value again.
    /// </summary>
    public bool HasSwImplPolicy {
      get { return _hasSwImplPolicy; }
      set { _hasSwImplPolicy = value; }
    }

    public MultidimensionalTime TriggerPeriod {
      get { return _triggerPeriod; }
      set {
        _triggerPeriod = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    public VariationPoint VariationPoint {
      get { return _variationPoint; }
      set {
        _variationPoint = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Replaces any existing period with a new, empty one linked to this trigger.
    /// </summary>
    public MultidimensionalTime AddNewTriggerPeriod() {
      this.TriggerPeriod = new MultidimensionalTime();
      return this.TriggerPeriod;
    }
    
		public VariationPoint AddNewVariationPoint() {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Visits the inherited children first (long name, description, admin data, introduction,
    /// non-empty annotations), then the trigger period and variation point; each one is skipped
    /// when absent or once the raised level reaches MaxLevel.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) {
        this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) {
        this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) {
        this.Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) {
        this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TriggerPeriod != null) {
        this.TriggerPeriod.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);
      // Checks the flag rather than the getter, so an unset policy is skipped instead of throwing.
      if (this.HasSwImplPolicy) {
        xmlWriter.WriteStartElement("SW-IMPL-POLICY", XmlFormatHelpers.NamespaceUrl);
        // Enum names use underscores where the XML text uses hyphens: a member named A_B is
        // written as A-B, the reverse of the conversion in ReadFromXml.
        xmlWriter.WriteString(this.SwImplPolicy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      if (this.TriggerPeriod != null) {
        xmlWriter.WriteStartElement("TRIGGER-PERIOD", XmlFormatHelpers.NamespaceUrl);
        this.TriggerPeriod.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Besides S and T, the UUID attribute is read into Uuid. The children are then read in the
    /// fixed order below; each is optional, but one that appears out of order is not consumed and
    /// ends up failing the final end-element check.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader) {
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "UUID") {
          this.Uuid = xmlReader.ReadContentAsString();
          continue;
        }
      }

      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement) { return; }
      xmlReader.Read();

      // Simple text fields accept either a text node or an immediately closing tag before their
      // content is read; after ReadContentAsString the reader sits on the closing tag, which the
      // following Read steps past. A self-closing element goes straight to that Read.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
            // Each annotation is created with this trigger as parent and appended before its
            // content is read, which keeps document order.
            Annotation newItem = new Annotation(this);
            this.Annotations.Add(newItem);
            newItem.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          // The loop stops at the first node that is not an ANNOTATION element, and that node must
          // be the wrapper's end tag.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-IMPL-POLICY") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Hyphens in the text are turned back into underscores before Enum.Parse, which is
          // case-sensitive here and throws ArgumentException for text that matches no member. A
          // successful parse also sets HasSwImplPolicy through the setter.
          this.SwImplPolicy = (SwImplPolicyEnum)System.Enum.Parse(typeof(SwImplPolicyEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-PERIOD") {
        this.TriggerPeriod = new MultidimensionalTime();
        this.TriggerPeriod.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // With input in the expected order, the reader is now on the trigger's end tag, where the
      // caller's Read continues.
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
