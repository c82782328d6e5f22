/*
 * Holds one trigger port annotation: an optional multilingual label, an origin string, an optional
 * documentation block and a trigger reference. It reads and writes them as XML. The child object
 * setters point each child's ParentElement at this annotation. WriteAsXml emits LABEL,
 * ANNOTATION-ORIGIN, ANNOTATION-TEXT and TRIGGER-REF after the base output, and ReadFromXml
 * accepts them only in that same order. AcceptVisitor walks the same children under the visitor's
 * depth limit.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class TriggerPortAnnotation : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, ITriggerPortAnnotation
  {
    private MultilanguageLongName _label;
    private string _annotationOrigin;
    private DocumentationBlock _annotationText;
    /// <summary>
    /// Stays null until TriggerRef is first read; the getter then creates it with this object as
    /// parent.
    /// </summary>
    private TriggerObjectRef _triggerRef;
    
    public TriggerPortAnnotation() : 
        base()
    {
    }
    
    public TriggerPortAnnotation(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    /// <summary>Gets or sets the Label object.</summary>
    public MultilanguageLongName Label
    {
      get
      {
        return this._label;
      }
      set
      {
        // Assigning null clears the label. The object being replaced keeps its ParentElement
        // pointing here, because only the new value is rewired.
        this._label = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>Gets or sets the AnnotationOrigin property.</summary>
    public string AnnotationOrigin
    {
      get
      {
        return this._annotationOrigin;
      }
      set
      {
        this._annotationOrigin = value;
      }
    }
    
    /// <summary>Gets or sets the AnnotationText object.</summary>
    public DocumentationBlock AnnotationText
    {
      get
      {
        return this._annotationText;
      }
      set
      {
        this._annotationText = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>Gets the TriggerRef object.</summary>
    public TriggerObjectRef TriggerRef
    {
      get
      {
		// Created on first access, so this property never returns null and callers can set the
		// target on the returned reference directly. Reading it from AcceptVisitor or WriteAsXml
		// is enough to create it.
		if(this._triggerRef == null)
			this._triggerRef = new TriggerObjectRef(this);

        return this._triggerRef;
      }
    }

    /// <summary>
    /// Adds a new <see cref="P:torneTec.DomainClasses.Autosar.V403.TriggerPortAnnotation.Label" /> object.
    /// </summary>
    /// <returns>The referenced <see cref="P:torneTec.DomainClasses.Autosar.V403.TriggerPortAnnotation.Label" /> object.</returns>
    public MultilanguageLongName AddNewLabel()
    {
        // Replaces any existing label rather than adding a second one, and goes through the setter
        // so the new object is linked to this parent.
        this.Label = new MultilanguageLongName();
        return this.Label;
    }
    
    /// <summary>
    /// Adds a new <see cref="P:torneTec.DomainClasses.Autosar.V403.TriggerPortAnnotation.AnnotationText" /> object.
    /// </summary>
    /// <returns>The referenced <see cref="P:torneTec.DomainClasses.Autosar.V403.TriggerPortAnnotation.AnnotationText" /> object.</returns>
    public DocumentationBlock AddNewAnnotationText()
    {
        this.AnnotationText = new DocumentationBlock();
        return this.AnnotationText;
    }

    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
    // The node itself is visited before the depth counter rises. With MaxLevel 1 and CurrentLevel
    // 0 on entry, the level becomes 1, 1 < 1 fails, and none of the three children are visited.
    visitor.Visit<torneTec.DomainClasses.Autosar.V403.TriggerPortAnnotation>(this);
        visitor.CurrentLevel++;
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.Label != null)))
    {
      this.Label.AcceptVisitor(visitor);
    }
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.AnnotationText != null)))
    {
      this.AnnotationText.AcceptVisitor(visitor);
    }
    // Because TriggerRef creates its object on demand, this null check always passes.
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.TriggerRef != null)))
    {
      this.TriggerRef.AcceptVisitor(visitor);
    }
        // Restores the level so that siblings visited after this node start at the same depth.
        visitor.CurrentLevel--;
  }


    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Whatever the base writes goes first. The children below follow in the fixed order that
      // ReadFromXml relies on.
      base.WriteAsXml(xmlWriter);
    
      // write out _label
      if ((this.Label != null))
      {
        xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
        this.Label.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // write out _annotationOrigin
      if (this._annotationOrigin != null)
      {
        xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.AnnotationOrigin);
        xmlWriter.WriteEndElement();
      }
      
      // write out _annotationText
      if ((this.AnnotationText != null))
      {
        xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
        this.AnnotationText.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // write out _triggerRef
      if(this.TriggerRef != null && !string.IsNullOrEmpty(this.TriggerRef.TargetPath))
      {
        // A reference whose TargetPath is null or empty is omitted, so an unset target writes no
        // TRIGGER-REF element.
        xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
        this.TriggerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Read attributes.
      while (xmlReader.MoveToNextAttribute())
      {
        // Only the S and T attributes are kept; any other attribute is skipped without error.
        if (xmlReader.LocalName == "S")
        {
          this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          this.T = xmlReader.ReadContentAsString();
        }
      }

      // Moves back from the attributes to the element so that IsEmptyElement and Read act on the
      // element itself. A self-closing element leaves every child unset and the reader on that
      // element.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Steps onto the first child node. Each optional child is matched only in this exact order,
      // so an element out of place is not read and falls through to the final end-tag check.
      xmlReader.Read();

      // Read child elements.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LABEL"))
      {
        this.Label = new MultilanguageLongName();
        this.Label.ReadFromXml(xmlReader);
        // The child's ReadFromXml leaves the reader on that child's end tag, so this Read moves on
        // to the next sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION-ORIGIN"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // For a text child, the reader lands on the text and ReadContentAsString returns it,
          // stopping on the end tag. For an empty pair, the reader lands on the end tag and the
          // value becomes an empty string. A self-closing element leaves AnnotationOrigin
          // unchanged.
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) 
              && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.AnnotationOrigin = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION-TEXT"))
      {
        this.AnnotationText = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
        this.AnnotationText.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-REF"))
      {
        // Reads into the reference supplied by the lazy getter instead of creating a new instance.
        this.TriggerRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // On success the reader is left on this element's own end tag. Callers, such as the
      // collection loops in TtcanCluster, then call Read to step past it.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
