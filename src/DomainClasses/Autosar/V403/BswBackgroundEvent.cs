/*
 * Models a background event of a BSW internal behavior. It is an identifiable object with a list
 * of disabled-mode instance references, a reference to the schedulable entity it starts, and an
 * optional variation point. AcceptVisitor walks the inherited members and these, one level deeper,
 * up to the visitor's depth limit. WriteAsXml and ReadFromXml handle the members in a fixed order:
 * the reader takes each optional child only where it appears in that order, and the first node
 * that matches none must be the closing tag.
 */
using System;  
using System.Xml;
using System.ComponentModel;  
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// generated class
  /// </summary>
  [CLSCompliant(false)]
  public class BswBackgroundEvent : AutosarIdentifiableObject, IBswInternalBehavior_Event
  {
    /// <summary>
    /// generated constructor
    /// </summary>
    public BswBackgroundEvent()
    {
    }

    /// <summary>
    /// generated constructor
    /// </summary>
    public BswBackgroundEvent(IAutosarObjectBase parent) : 
      base(parent)
    {
    }

    /// <summary>
    /// generated constructor
    /// </summary>
    public BswBackgroundEvent(string shortName) : 
      base(shortName)
    {
    }

    #region Fields

    /// <summary>
    /// Created by its getter on first read, so code using the property never sees null.
    /// </summary>
    private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
    /// <summary>
    /// Also created on first read, which is why the read code below fills it in place rather than
    /// assigning a new one.
    /// </summary>
    private BswSchedulableEntityObjectRef _startsOnEventRef;
    private VariationPoint _variationPoint;

    #endregion
    #region Properties

    /// <summary>
    /// generated property
    /// </summary>
    public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
    {
      get 
      {
        if (_disabledInModeIrefs == null) 
        {
          _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
        }
        return _disabledInModeIrefs; 
      }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public BswSchedulableEntityObjectRef StartsOnEventRef
    {
      get 
      {
        if (_startsOnEventRef == null) 
        {
          _startsOnEventRef = new BswSchedulableEntityObjectRef(this);
        }
        return _startsOnEventRef; 
      }
    }

    /// <summary>
    /// generated property
    /// </summary>
    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      { 
        // The new variation point is linked back to this event; assigning null clears it, and then
        // no VARIATION-POINT element is written.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    #endregion
    #region Methods

    /// <summary>
    /// generated method
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point; the setter gives the new one this event as its
      // parent.
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// generated method
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // Children are visited one level below this event. With CurrentLevel 0 and MaxLevel 1, the
      // level becomes 1, every child check fails because 1 < 1 is false, and only this event is
      // visited.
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
      // Reading Count creates the collection if it does not exist yet.
      if (visitor.CurrentLevel < visitor.MaxLevel && DisabledInModeIrefs.Count > 0)
      {
        DisabledInModeIrefs.AcceptVisitor(visitor);
      }
      // The getter creates StartsOnEventRef on demand, so this reference is visited even when it
      // has no target.
      if (visitor.CurrentLevel < visitor.MaxLevel && StartsOnEventRef != null)
      {
        StartsOnEventRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor);
      }      
      // Restores the level that was current on entry, so the caller's later siblings are checked
      // against the same depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// generated method
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);


      // An empty collection writes no wrapper element at all.
      if (0 < DisabledInModeIrefs.Count)
      {
        //--- Write unordered collecton
        xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);

        System.Collections.IEnumerator enumerator = DisabledInModeIrefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Each item is cast to the concrete class, so an item of another class implementing the
          // collection's interface throws InvalidCastException here.
          var item = (ModeInBswModuleDescriptionInstanceRef) enumerator.Current;

          xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.NamespaceUrl);

          item.WriteAsXml(xmlWriter);

          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A reference whose target path is null or empty is left out of the XML.
      if (null != StartsOnEventRef && !string.IsNullOrEmpty(StartsOnEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);

        StartsOnEventRef.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }
      if (null != VariationPoint)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);

        VariationPoint.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement(); // VARIATION-POINT
      }
    }

    /// <summary>
    /// generated method
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      //--- Attribute members
      while (xmlReader.MoveToNextAttribute())
      {
        // Only S, T and UUID are read from the attributes; any others are skipped.
        if		   (xmlReader.LocalName == "S")	{ S = xmlReader.ReadContentAsString(); }
        else if (xmlReader.LocalName == "T")	{ T = xmlReader.ReadContentAsString(); }
        else if (xmlReader.LocalName == "UUID"){ Uuid = xmlReader.ReadContentAsString(); }
      }
      xmlReader.MoveToElement();
      // A self-closing event has no children, so all members keep their current values.
      if (xmlReader.IsEmptyElement) { return; }

      //--- Element members
      xmlReader.Read();
      // Each block below handles one optional child in schema order. It is skipped when the
      // current node is something else and ends with a Read that moves on to the next sibling.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Either text or an immediate end tag is accepted; any other node is reported as a
          // format error.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        // After text, the reader sits on SHORT-NAME's end tag, and for a self-closing SHORT-NAME
        // it sits on the element itself; either way this Read moves past it.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        // Child objects leave the reader on their own end tag, so each of their ReadFromXml calls
        // is followed by a Read to reach the next sibling.
        LongName = new MultilanguageLongName();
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
        //--- Read ordered collection ---

        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // Each annotation is created with this event as parent and added before it reads its
            // content, so entries are appended to any already present when an event is read twice.
            var newAnnotation = new Annotation(this);
            Annotations.Add(newAnnotation);
            newAnnotation.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          // The loop stops at the first node that is not an ANNOTATION element, and that node must
          // be the ANNOTATIONS end tag.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
      {
        //--- Read unordered collection ---

        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
          {
            // Same pattern as the annotations: each reference is parented to this event, appended,
            // then filled from its element.
            var newModeInBswModuleDescriptionInstanceRef = new ModeInBswModuleDescriptionInstanceRef(this);
            DisabledInModeIrefs.Add(newModeInBswModuleDescriptionInstanceRef);
            newModeInBswModuleDescriptionInstanceRef.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-IN-MODE-IREFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-IN-MODE-IREFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
      {
        // Reads into the object the getter supplies rather than a new one, so no parent needs to
        // be set here.
        StartsOnEventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Assigning through the setter makes this event the new variation point's parent before
        // its content is read.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Any element not matched above, including a known one out of schema order, reaches this
      // check and is reported. On success the reader is left on this event's end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
