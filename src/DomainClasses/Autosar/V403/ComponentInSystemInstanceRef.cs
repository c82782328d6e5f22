/*
 * Models an instance reference to a software component in a system, built from a root composition
 * ref, a list of context component refs and a target component ref, and converts it to and from
 * XML. The three child properties create their objects on first read. Visiting, writing and
 * reading all take the children in the same order: composition, context components, then target.
 * ReadFromXml depends on that order in the input.
 */
using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class ComponentInSystemInstanceRef: AutosarObject, IComponentInSystemInstanceRef
  {
    private RootSwCompositionPrototypeObjectRef _contextCompositionRef;
    private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
    private SwComponentPrototypeObjectRef _targetComponentRef;

    public ComponentInSystemInstanceRef(): base() {}

    public ComponentInSystemInstanceRef(IAutosarObjectBase parent): base(parent) {}

    /// <summary>
    /// Created with this object as parent on first access, so the getter never returns null. The
    /// other two child properties work the same way.
    /// </summary>
    public RootSwCompositionPrototypeObjectRef ContextCompositionRef {
      get {
        if (_contextCompositionRef == null)
          _contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
        return _contextCompositionRef;
      }
    }

    public ISwComponentPrototypeObjectRefCollection ContextComponentRefs {
      get {
        if (_contextComponentRefs == null)
          _contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
        return _contextComponentRefs;
      }
    }

    public SwComponentPrototypeObjectRef TargetComponentRef {
      get {
        if (_targetComponentRef == null)
          _targetComponentRef = new SwComponentPrototypeObjectRef(this);
        return _targetComponentRef;
      }
    }

    /// <summary>
    /// Visits this node, then descends one level, but only while the raised CurrentLevel stays
    /// below MaxLevel, and restores the level afterwards. For example, starting at CurrentLevel 0
    /// with MaxLevel 1, this node is visited but its children are not. Reading the properties here
    /// creates empty child refs if none existed.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ContextCompositionRef != null)
          ContextCompositionRef.AcceptVisitor(visitor);
        if (ContextComponentRefs.Count > 0)
          ContextComponentRefs.AcceptVisitor(visitor);
        if (TargetComponentRef != null)
          TargetComponentRef.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      
      // Written only when a TargetPath is set, so a child ref that was created on first access but
      // never filled produces no element.
      if ((ContextCompositionRef != null) && (!String.IsNullOrEmpty(ContextCompositionRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.NamespaceUrl);
        ContextCompositionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // Each context ref gets its own element directly under this one, in collection order, with
      // no wrapping list element.
      if (ContextComponentRefs.Count > 0)
      {
        IEnumerator enumerator = ContextComponentRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          SwComponentPrototypeObjectRef contextComponentRef = (SwComponentPrototypeObjectRef) enumerator.Current;
          xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
          contextComponentRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      
      if ((TargetComponentRef != null) && (!String.IsNullOrEmpty(TargetComponentRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("TARGET-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
        TargetComponentRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Keeps only the S and T attributes. MoveToElement then returns to the element, so
      // IsEmptyElement tests the element itself.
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

      // Steps onto the first child. Each branch expects the child's ReadFromXml to stop on that
      // child's end, and the following Read moves to the next sibling.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
      {
        ContextCompositionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Repeated elements are appended in document order, and each ref joins the list before its
      // content is read.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
      {
        SwComponentPrototypeObjectRef contextComponentRef = new SwComponentPrototypeObjectRef(this);
        ContextComponentRefs.Add(contextComponentRef);
        contextComponentRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-COMPONENT-REF")
      {
        TargetComponentRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Any child that is unknown or out of order leaves the reader off the end node, so it is
      // reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }



  }  // ComponentInSystemInstanceRef

} // torneTec.DomainClasses.Autosar.V403
