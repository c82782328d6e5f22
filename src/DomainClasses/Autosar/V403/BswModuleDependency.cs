using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Dependency between a software component and a specific BSW-Module. The relation is established via ServiceNeeds.
  /// </summary>
  public class BswModuleDependency : AutosarIdentifiableObject, IBswModuleDependency
  {
    ///<summary>Default constructor</summary>
    public BswModuleDependency()
    {
    }

    ///<summary>Constructor with parent object</summary>
    /// <param name="parent">initialize the parent of this object</param>
    public BswModuleDependency(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor with short name
    /// </summary>
    /// <param name="shortName">initialize the short name of the autosar object</param>
    public BswModuleDependency(string shortName)
      : base(shortName)
    {
    }

    private string _targetModuleId;
    /// <summary>
    /// This element represents the reference to a specific Bsw module id.
    /// </summary>
    public string TargetModuleId
    {
      get
      {
        return _targetModuleId;
      }
      set
      {
        // Only values accepted by CheckPositiveIntegerFacets are stored; a rejected value throws
        // and leaves the previous value in place.
        if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".TargetModuleId is invalid or out of range.");
        }
        _targetModuleId = value;
      }
    }

    private IBswModuleEntryRefConditionalCollection _requiredEntrys;
    /// <summary>
    /// This element holds a request for entry point implementation which
    /// the BSW module is expected to call.
    /// 
    /// It will only have an effect during input for the BSW module generator.
    /// 
    /// Assumption of the BSW module generator: If it selects the module filter {Entity},
    /// it will automatically select the module filter {Const, Var, Type} (and recurrent)
    /// as the dependant files must be contained to represent a full implementation.
    /// </summary>
    public IBswModuleEntryRefConditionalCollection RequiredEntrys
    {
      get
      {
        // The collection is created on first read with this object as owner, so this property
        // never returns null. It has no setter; items are changed through the collection.
        if(this._requiredEntrys == null)
        {
          this._requiredEntrys = new BswModuleEntryRefConditionalCollection(this);
        }
        return this._requiredEntrys;
      }
    }

    private IBswModuleEntryRefConditionalCollection _expectedCallbacks;
    /// <summary>
    /// This element represents the callback implementation which the BSW module is expected to call.
    /// </summary>
    public IBswModuleEntryRefConditionalCollection ExpectedCallbacks
    {
      get
      {
        if(this._expectedCallbacks == null)
        {
          this._expectedCallbacks = new BswModuleEntryRefConditionalCollection(this);
        }
        return this._expectedCallbacks;
      }
    }

    private IBswModuleDependency_ServiceItemsCollection _serviceItems;
    /// <summary>
    /// This element includes the service dependencies with respect to the AUTOSAR Services.
    /// </summary>
    public IBswModuleDependency_ServiceItemsCollection ServiceItems
    {
      get
      {
        if(this._serviceItems == null)
        {
          this._serviceItems = new BswModuleDependency_ServiceItemsCollection(this);
        }
        return this._serviceItems;
      }
    }

    private VariationPoint _variationPoint;
    /// <summary>
    /// This VariationPoint describes a configuration choice. By means of this element variant handling of models is supported.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Sets the parent of the new value only; a previously assigned VariationPoint keeps its
        // ParentElement pointing at this object.
        _variationPoint = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets an element of type IBswModuleDependency_ServiceItems by short name.
    /// </summary>
    /// <remarks>
    /// When multiple elements having the same short name exist, the first one 
    /// will be returned.
    /// </remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Only service items are searched by short name; entries in RequiredEntrys and
        // ExpectedCallbacks cannot be found through this indexer.
        return ServiceItems[shortName];
      }
    }

    /// <summary>
    /// Creates a new object of type VariationPoint and initializes the VariationPoint property of this object with it.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing VariationPoint, and the setter makes this object its parent.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Provides an utility to combine the hierarchies of objects with the hierarchies of visitors.
    /// </summary>
    /// <param name="visitor">Reference to the visitor which is currently visiting the object hierarchy.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Children are visited one level deeper than this object. Each check against MaxLevel stops
      // the descent at that depth, and the decrement at the end restores the level for sibling
      // visits.
      visitor.CurrentLevel++;
      // The children are visited in the same order as the XML elements. Collections are skipped
      // when empty; reading Count creates them lazily if they were never touched.
      if(visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && RequiredEntrys.Count > 0)
      {
        RequiredEntrys.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && ExpectedCallbacks.Count > 0)
      {
        ExpectedCallbacks.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && ServiceItems.Count > 0)
      {
        ServiceItems.AcceptVisitor(visitor); 
      }
      if(visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor); 
      }
      // Must match the increment above, or every later sibling would be visited at the wrong
      // depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Serializes the current object as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter object to write to.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base writes the common identifiable parts first; the order of the elements below must
      // match the order in which ReadFromXml expects them.
      base.WriteAsXml(xmlWriter);
      // Tests the field rather than the property; an unset id writes no TARGET-MODULE-ID element
      // at all.
      if(_targetModuleId != null)
      {
        xmlWriter.WriteStartElement("TARGET-MODULE-ID", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(TargetModuleId);
        xmlWriter.WriteEndElement();  // I am an xml end elemet of: "TARGET-MODULE-ID"
      }
      // Reading Count through the property creates the empty collection on first access, so
      // serializing an untouched object allocates the three collections.
      if(RequiredEntrys.Count > 0)
      {
        xmlWriter.WriteStartElement("REQUIRED-ENTRYS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator propEnum = RequiredEntrys.GetEnumerator();
        while (propEnum.MoveNext())
        {
          BswModuleEntryRefConditional currProp = (BswModuleEntryRefConditional)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
          xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
          currProp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement(); // I am an xml end elemet of: "BSW-MODULE-ENTRY-REF-CONDITIONAL"
        }
        xmlWriter.WriteEndElement(); // I am an xml end elemet of: "REQUIRED-ENTRYS"
      }
      if(ExpectedCallbacks.Count > 0)
      {
        xmlWriter.WriteStartElement("EXPECTED-CALLBACKS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator propEnum = ExpectedCallbacks.GetEnumerator();
        while (propEnum.MoveNext())
        {
          BswModuleEntryRefConditional currProp = (BswModuleEntryRefConditional)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
          xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
          currProp.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement(); // I am an xml end elemet of: "BSW-MODULE-ENTRY-REF-CONDITIONAL"
        }
        xmlWriter.WriteEndElement(); // I am an xml end elemet of: "EXPECTED-CALLBACKS"
      }
      // The type tests pick the XML tag for each item. An item whose type matches none of them is
      // written to no element and is silently dropped from the output.
      if(ServiceItems.Count > 0)
      {
        xmlWriter.WriteStartElement("SERVICE-ITEMS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator propEnum = ServiceItems.GetEnumerator();
        while (propEnum.MoveNext())
        {
          // Branches are tested in this order, so if one needs type derives from another, the
          // first matching is-test decides its tag.
          if(propEnum.Current is BswMgrNeeds)
          {
            BswMgrNeeds currProp = (BswMgrNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("BSW-MGR-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "BSW-MGR-NEEDS"
          }
          else if(propEnum.Current is ComMgrUserNeeds)
          {
            ComMgrUserNeeds currProp = (ComMgrUserNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("COM-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "COM-MGR-USER-NEEDS"
          }
          else if(propEnum.Current is CryptoServiceNeeds)
          {
            CryptoServiceNeeds currProp = (CryptoServiceNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("CRYPTO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "CRYPTO-SERVICE-NEEDS"
          }
          else if(propEnum.Current is DiagnosticCommunicationManagerNeeds)
          {
            DiagnosticCommunicationManagerNeeds currProp = (DiagnosticCommunicationManagerNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS"
          }
          else if(propEnum.Current is DiagnosticEventManagerNeeds)
          {
            DiagnosticEventManagerNeeds currProp = (DiagnosticEventManagerNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "DIAGNOSTIC-EVENT-MANAGER-NEEDS"
          }
          else if(propEnum.Current is DiagnosticEventNeeds)
          {
            DiagnosticEventNeeds currProp = (DiagnosticEventNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "DIAGNOSTIC-EVENT-NEEDS"
          }
          else if(propEnum.Current is DiagnosticIoControlNeeds)
          {
            DiagnosticIoControlNeeds currProp = (DiagnosticIoControlNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "DIAGNOSTIC-IO-CONTROL-NEEDS"
          }
          else if(propEnum.Current is DiagnosticRoutineNeeds)
          {
            DiagnosticRoutineNeeds currProp = (DiagnosticRoutineNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "DIAGNOSTIC-ROUTINE-NEEDS"
          }
          else if(propEnum.Current is DiagnosticValueNeeds)
          {
            DiagnosticValueNeeds currProp = (DiagnosticValueNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "DIAGNOSTIC-VALUE-NEEDS"
          }
          else if(propEnum.Current is DltUserNeeds)
          {
            DltUserNeeds currProp = (DltUserNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("DLT-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "DLT-USER-NEEDS"
          }
          else if(propEnum.Current is EcuStateMgrUserNeeds)
          {
            EcuStateMgrUserNeeds currProp = (EcuStateMgrUserNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("ECU-STATE-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "ECU-STATE-MGR-USER-NEEDS"
          }
          else if(propEnum.Current is FunctionInhibitionNeeds)
          {
            FunctionInhibitionNeeds currProp = (FunctionInhibitionNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("FUNCTION-INHIBITION-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "FUNCTION-INHIBITION-NEEDS"
          }
          else if(propEnum.Current is NvBlockNeeds)
          {
            NvBlockNeeds currProp = (NvBlockNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("NV-BLOCK-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "NV-BLOCK-NEEDS"
          }
          else if(propEnum.Current is ObdControlServiceNeeds)
          {
            ObdControlServiceNeeds currProp = (ObdControlServiceNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "OBD-CONTROL-SERVICE-NEEDS"
          }
          else if(propEnum.Current is ObdInfoServiceNeeds)
          {
            ObdInfoServiceNeeds currProp = (ObdInfoServiceNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("OBD-INFO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "OBD-INFO-SERVICE-NEEDS"
          }
          else if(propEnum.Current is ObdMonitorServiceNeeds)
          {
            ObdMonitorServiceNeeds currProp = (ObdMonitorServiceNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "OBD-MONITOR-SERVICE-NEEDS"
          }
          else if(propEnum.Current is ObdPidServiceNeeds)
          {
            ObdPidServiceNeeds currProp = (ObdPidServiceNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("OBD-PID-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "OBD-PID-SERVICE-NEEDS"
          }
          else if(propEnum.Current is ObdRatioServiceNeeds)
          {
            ObdRatioServiceNeeds currProp = (ObdRatioServiceNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("OBD-RATIO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "OBD-RATIO-SERVICE-NEEDS"
          }
          else if(propEnum.Current is SupervisedEntityNeeds)
          {
            SupervisedEntityNeeds currProp = (SupervisedEntityNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("SUPERVISED-ENTITY-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "SUPERVISED-ENTITY-NEEDS"
          }
          else if(propEnum.Current is SyncTimeBaseMgrUserNeeds)
          {
            SyncTimeBaseMgrUserNeeds currProp = (SyncTimeBaseMgrUserNeeds)propEnum.Current;  // cast needed here because IEnumerator.Current does not know the type
            xmlWriter.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
            currProp.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // I am an xml end elemet of: "SYNC-TIME-BASE-MGR-USER-NEEDS"
          }
        }
        xmlWriter.WriteEndElement(); // I am an xml end elemet of: "SERVICE-ITEMS"
      }
      // Written last, matching ReadFromXml, which looks for VARIATION-POINT only after
      // SERVICE-ITEMS.
      if(VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // I am an xml end elemet of: "VARIATION-POINT"
      }
    }

    /// <summary>
    /// Initializes the object with the data from the xmlReader.
    /// </summary>
    /// <param name="xmlReader">XmlReader object to read from.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      #region read attributes
      // Only S, T and UUID are picked up; any other attribute is passed over silently.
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
      // Returns the reader from the last attribute to the element node, so the IsEmptyElement
      // check and Read below act on the element itself.
      xmlReader.MoveToElement();
      #endregion

      // A self-closing element has no children and no end tag, so reading on would consume the
      // next sibling.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      #region read elements

      // read property: ShortName
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // EndElement is accepted as well as Text, which lets an element such as
          // <SHORT-NAME></SHORT-NAME> with no text through to ReadContentAsString.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        // For a self-closing element this single Read skips it; otherwise it steps over the end
        // tag left after the text content.
        xmlReader.Read(); // read away the end of the element
      }
      // read property: LongName
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        xmlReader.Read(); // read away the end of the element
      }
      // read property: Desc
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read(); // read away the end of the element
      }
      // read property: Category
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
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
        xmlReader.Read(); // read away the end of the element
      }
      // read property: AdminData
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        AdminData = new AdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read(); // read away the end of the element
      }
      // read property: Introduction
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read(); // read away the end of the element
      }
      // read property: Annotations
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // The annotation is created with this object as parent and added before its content is
            // parsed.
            Annotation testValue = new Annotation(this);
            Annotations.Add(testValue);
            testValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop stops at the first tag that is not ANNOTATION, so an unexpected child inside
          // ANNOTATIONS is reported here rather than skipped.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read(); // read away the end of the element
      }
      // read property: TargetModuleId
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODULE-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Goes through the property setter, so a value that fails the positive-integer check
          // throws AutosarArgumentOutOfRangeException here during reading.
          TargetModuleId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read(); // read away the end of the element
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-ENTRYS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
          {
            BswModuleEntryRefConditional testValue = new BswModuleEntryRefConditional(this);
            // As with annotations, the entry joins the collection before its own content is
            // parsed; each entry is constructed with this object as parent.
            RequiredEntrys.Add(testValue);
            testValue.ReadFromXml(xmlReader);
            // Moves past the child's end tag, which the child's ReadFromXml leaves for the caller.
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-ENTRYS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-ENTRYS'.");
          }
        }
        xmlReader.Read(); // read away the end of the element
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXPECTED-CALLBACKS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
          {
            BswModuleEntryRefConditional testValue = new BswModuleEntryRefConditional(this);
            ExpectedCallbacks.Add(testValue);
            testValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EXPECTED-CALLBACKS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EXPECTED-CALLBACKS'.");
          }
        }
        xmlReader.Read(); // read away the end of the element
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-ITEMS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          #region repeatable choice
          // Children of SERVICE-ITEMS may appear in any order and mix, so this loop keeps testing
          // every known tag until none matches. The first tag it does not know ends the loop, and
          // the end-element check below then reports it.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MGR-NEEDS")
            {
              BswMgrNeeds testValue = new BswMgrNeeds(this);
              // The item is added to the collection before its content is read, so it is already
              // in ServiceItems if ReadFromXml fails partway.
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-MGR-USER-NEEDS")
            {
              ComMgrUserNeeds testValue = new ComMgrUserNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-SERVICE-NEEDS")
            {
              CryptoServiceNeeds testValue = new CryptoServiceNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS")
            {
              DiagnosticCommunicationManagerNeeds testValue = new DiagnosticCommunicationManagerNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-MANAGER-NEEDS")
            {
              DiagnosticEventManagerNeeds testValue = new DiagnosticEventManagerNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-NEEDS")
            {
              DiagnosticEventNeeds testValue = new DiagnosticEventNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-IO-CONTROL-NEEDS")
            {
              DiagnosticIoControlNeeds testValue = new DiagnosticIoControlNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ROUTINE-NEEDS")
            {
              DiagnosticRoutineNeeds testValue = new DiagnosticRoutineNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-VALUE-NEEDS")
            {
              DiagnosticValueNeeds testValue = new DiagnosticValueNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-USER-NEEDS")
            {
              DltUserNeeds testValue = new DltUserNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-STATE-MGR-USER-NEEDS")
            {
              EcuStateMgrUserNeeds testValue = new EcuStateMgrUserNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-INHIBITION-NEEDS")
            {
              FunctionInhibitionNeeds testValue = new FunctionInhibitionNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-BLOCK-NEEDS")
            {
              NvBlockNeeds testValue = new NvBlockNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-CONTROL-SERVICE-NEEDS")
            {
              ObdControlServiceNeeds testValue = new ObdControlServiceNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-INFO-SERVICE-NEEDS")
            {
              ObdInfoServiceNeeds testValue = new ObdInfoServiceNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-MONITOR-SERVICE-NEEDS")
            {
              ObdMonitorServiceNeeds testValue = new ObdMonitorServiceNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-PID-SERVICE-NEEDS")
            {
              ObdPidServiceNeeds testValue = new ObdPidServiceNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-RATIO-SERVICE-NEEDS")
            {
              ObdRatioServiceNeeds testValue = new ObdRatioServiceNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISED-ENTITY-NEEDS")
            {
              SupervisedEntityNeeds testValue = new SupervisedEntityNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }            
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-TIME-BASE-MGR-USER-NEEDS")
            {
              SyncTimeBaseMgrUserNeeds testValue = new SyncTimeBaseMgrUserNeeds(this);
              ServiceItems.Add(testValue);
              testValue.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // Reached on the closing SERVICE-ITEMS tag and on any unrecognised child alike; the
              // check after the loop tells the two apart.
              break;
            }
          }
          #endregion
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SERVICE-ITEMS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SERVICE-ITEMS'.");
          }
        }
        xmlReader.Read(); // read away the end of the element
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Assigning through the property sets this object as the parent before the content is
        // read.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read(); // read away the end of the element
      }
      #endregion

      // On success the reader is left on this element's own end tag, not past it; the caller reads
      // that end tag away, as this class does after each child's ReadFromXml. An unknown or
      // out-of-order child element lands here and is reported through HandleXmlFormatError, since
      // every property above is matched only once and only in schema order.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }          
    }
  }
}
