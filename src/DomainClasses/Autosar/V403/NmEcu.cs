/*
 * Models one NM-ECU element as an object that can be read from XML, written back and walked by a
 * visitor. Children such as the bus-specific part, the coordinator and the variation point are
 * re-parented to this object when assigned, and the ECU instance reference is created on first
 * access, so the object graph stays linked upward. The string flag properties pass through a
 * shared validation helper on every assignment, and the XML reader uses those same setters, so bad
 * text in a file fails the same way as bad code. ReadFromXml and WriteAsXml handle the child
 * elements in one fixed order, and AcceptVisitor descends into the child objects under a depth
 * limit.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;



namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// C# class for Autosar element NM-ECU.
   /// </summary>
   public class NmEcu
   :
   AutosarIdentifiableObject, INmEcu
   {
      /// <summary>
      /// Holds whichever CanNmEcu, FlexrayNmEcu or UdpNmEcu was assigned last; the three typed
      /// properties are only filtered views of this single slot, so only one kind can be stored at
      /// a time.
      /// </summary>
      private INmEcu_BusSpecificNmEcu  _busSpecificNmEcu;
      /// <summary>
      /// Stays null until EcuInstanceRef is first read, which creates it; nothing else in this
      /// class assigns it.
      /// </summary>
      private EcuInstanceObjectRef  _ecuInstanceRef;
      /// <summary>
      /// This and the other string flag fields stay null until assigned; WriteAsXml tests these
      /// fields directly and omits the element while they are null.
      /// </summary>
      private string  _nmBusSynchronizationEnabled;
      private string  _nmComControlEnabled;
      private NmCoordinator  _nmCoordinator;
      /// <summary>
      /// Meaningful only while the presence flag below is true; the default 0.0 is
      /// indistinguishable from a real zero without that flag.
      /// </summary>
      private double  _nmCycletimeMainFunction;
      /// <summary>
      /// Presence flag for the cycle time; lets an explicit 0.0 be told apart from an unset value.
      /// </summary>
      private bool _hasNmCycletimeMainFunction;
      private string  _nmNodeDetectionEnabled;
      private string  _nmNodeIdEnabled;
      private string  _nmPassiveModeEnabled;
      private string  _nmPduRxIndicationEnabled;
      private string  _nmRemoteSleepIndEnabled;
      private string  _nmRepeatMsgIndEnabled;
      private string  _nmStateChangeIndEnabled;
      private string  _nmUserDataEnabled;
      private VariationPoint  _variationPoint;

      /// <summary>
      /// Constructor.
      /// </summary>
      public NmEcu()
      : base()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// 
      /// <param name="parent">Parent element.</param>
      public NmEcu(IAutosarObjectBase parent)
      : base(parent)
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// 
      /// <param name="shortName">SHORT-NAME</param>
      public NmEcu(string shortName)
      : base(shortName)
      {
      }

      /// <summary>
      /// BUS-SPECIFIC-NM-ECU.
      /// </summary>
      public INmEcu_BusSpecificNmEcu BusSpecificNmEcu
      {
         get
         {
            return _busSpecificNmEcu;
         }
         set
         {
            // Replaces whichever bus-specific child was stored, regardless of its kind.
            _busSpecificNmEcu = value;
            if (value != null)
            {
               // Re-parents the new child to this element so its parent chain leads here;
               // assigning null only empties the slot.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// CAN-NM-ECU.
      /// </summary>
      public CanNmEcu CanNmEcu
      {
         get
         {
            // Returns null when nothing is stored or the stored child is another kind; for
            // example, after AddNewFlexrayNmEcu this returns null while FlexrayNmEcu returns the
            // object.
            return BusSpecificNmEcu as CanNmEcu;
         }
         set
         {
            // Writes the shared slot, so assigning here replaces a stored FlexrayNmEcu or UdpNmEcu
            // too, and assigning null clears whatever kind was stored.
            BusSpecificNmEcu = value;
         }
      }

      /// <summary>
      /// FLEXRAY-NM-ECU.
      /// </summary>
      public FlexrayNmEcu FlexrayNmEcu
      {
         get
         {
            // Same filtered view as CanNmEcu, yielding null unless the shared slot holds a
            // FlexrayNmEcu.
            return BusSpecificNmEcu as FlexrayNmEcu;
         }
         set
         {
            // Shares the slot with the other two typed setters; the last assignment of any of them
            // wins.
            BusSpecificNmEcu = value;
         }
      }

      /// <summary>
      /// UDP-NM-ECU.
      /// </summary>
      public UdpNmEcu UdpNmEcu
      {
         get
         {
            // Null unless the shared slot currently holds a UdpNmEcu.
            return BusSpecificNmEcu as UdpNmEcu;
         }
         set
         {
            // Overwrites a stored CAN or FlexRay child as well.
            BusSpecificNmEcu = value;
         }
      }

      /// <summary>
      /// ECU-INSTANCE-REF (get only).
      /// </summary>
      public EcuInstanceObjectRef EcuInstanceRef
      {
         get
         {
            // Creating the reference on demand, with this element as its parent, means the getter
            // never returns null; callers such as WriteAsXml therefore decide by the reference's
            // TargetPath rather than by a null test.
            if (_ecuInstanceRef == null)
            {
               _ecuInstanceRef
               = new EcuInstanceObjectRef(this);
            }
            return _ecuInstanceRef;
         }
      }

      /// <summary>
      /// NM-BUS-SYNCHRONIZATION-ENABLED.
      /// </summary>
      public string NmBusSynchronizationEnabled
      {
         get
         {
            return _nmBusSynchronizationEnabled;
         }
         set
         {
            // The helper decides which texts are acceptable; when it rejects the value the
            // exception is thrown before the field changes, so the previous value is kept.
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               // ElementPath puts the location of this element in the message, which helps when
               // the failure happens while reading a large file.
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmBusSynchronizationEnabled is invalid or out of range.");
            }
            _nmBusSynchronizationEnabled = value;
         }
      }

      /// <summary>
      /// NM-COM-CONTROL-ENABLED.
      /// </summary>
      public string NmComControlEnabled
      {
         get
         {
            return _nmComControlEnabled;
         }
         set
         {
            // Validated the same way as the other string flags; a rejected value leaves the old
            // one in place.
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmComControlEnabled is invalid or out of range.");
            }
            _nmComControlEnabled = value;
         }
      }

      /// <summary>
      /// NM-COORDINATOR.
      /// </summary>
      public NmCoordinator NmCoordinator
      {
         get
         {
            // Null until assigned or read from XML; AddNewNmCoordinator creates one.
            return _nmCoordinator;
         }
         set
         {
            _nmCoordinator = value;
            if (value != null)
            {
               // The coordinator is re-parented to this element; assigning null drops the link
               // without touching the old object.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// NM-CYCLETIME-MAIN-FUNCTION.
      /// </summary>
      public double NmCycletimeMainFunction
      {
         get
         {
            // Reading before any value has been assigned throws rather than returning the default
            // 0.0, so callers should test HasNmCycletimeMainFunction first.
            if (HasNmCycletimeMainFunction == false)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'NmEcu.NmCycletimeMainFunction' failed. A value must be assigned first.");
            }
            return _nmCycletimeMainFunction;
         }
         set
         {
            // Storing a value and marking it present go together, so assigning 0.0 counts as set
            // and will be written to XML.
            _nmCycletimeMainFunction = value;
            HasNmCycletimeMainFunction = true;
         }
      }

      /// <summary>
      /// Indicates whether for optional property NmCycletimeMainFunction a value has been assigned.
      /// </summary>
      public bool HasNmCycletimeMainFunction
      {
         get
         {
            return _hasNmCycletimeMainFunction;
         }
         set
         {
            // Setting this to false turns the value back into unset: the getter then throws and
            // WriteAsXml skips the element, even though the old number stays in the field.
            _hasNmCycletimeMainFunction = value;
         }
      }

      /// <summary>
      /// NM-NODE-DETECTION-ENABLED.
      /// </summary>
      public string NmNodeDetectionEnabled
      {
         get
         {
            return _nmNodeDetectionEnabled;
         }
         set
         {
            // A rejected text throws and keeps the earlier value.
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmNodeDetectionEnabled is invalid or out of range.");
            }
            _nmNodeDetectionEnabled = value;
         }
      }

      /// <summary>
      /// NM-NODE-ID-ENABLED.
      /// </summary>
      public string NmNodeIdEnabled
      {
         get
         {
            return _nmNodeIdEnabled;
         }
         set
         {
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmNodeIdEnabled is invalid or out of range.");
            }
            _nmNodeIdEnabled = value;
         }
      }

      /// <summary>
      /// NM-PASSIVE-MODE-ENABLED.
      /// </summary>
      public string NmPassiveModeEnabled
      {
         get
         {
            return _nmPassiveModeEnabled;
         }
         set
         {
            // The same validation applies here; ReadFromXml goes through this setter too, so
            // invalid text in a file throws during the read.
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmPassiveModeEnabled is invalid or out of range.");
            }
            _nmPassiveModeEnabled = value;
         }
      }

      /// <summary>
      /// NM-PDU-RX-INDICATION-ENABLED.
      /// </summary>
      public string NmPduRxIndicationEnabled
      {
         get
         {
            return _nmPduRxIndicationEnabled;
         }
         set
         {
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmPduRxIndicationEnabled is invalid or out of range.");
            }
            _nmPduRxIndicationEnabled = value;
         }
      }

      /// <summary>
      /// NM-REMOTE-SLEEP-IND-ENABLED.
      /// </summary>
      public string NmRemoteSleepIndEnabled
      {
         get
         {
            return _nmRemoteSleepIndEnabled;
         }
         set
         {
            // Validated like the other flags before it is stored.
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmRemoteSleepIndEnabled is invalid or out of range.");
            }
            _nmRemoteSleepIndEnabled = value;
         }
      }

      /// <summary>
      /// NM-REPEAT-MSG-IND-ENABLED.
      /// </summary>
      public string NmRepeatMsgIndEnabled
      {
         get
         {
            return _nmRepeatMsgIndEnabled;
         }
         set
         {
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmRepeatMsgIndEnabled is invalid or out of range.");
            }
            _nmRepeatMsgIndEnabled = value;
         }
      }

      /// <summary>
      /// NM-STATE-CHANGE-IND-ENABLED.
      /// </summary>
      public string NmStateChangeIndEnabled
      {
         get
         {
            return _nmStateChangeIndEnabled;
         }
         set
         {
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmStateChangeIndEnabled is invalid or out of range.");
            }
            _nmStateChangeIndEnabled = value;
         }
      }

      /// <summary>
      /// NM-USER-DATA-ENABLED.
      /// </summary>
      public string NmUserDataEnabled
      {
         get
         {
            return _nmUserDataEnabled;
         }
         set
         {
            // Validated like the other flags; null is stored only if the helper accepts it.
            if (DomainClassHelpers.CheckBooleanFacets(value) == false)
            {
               throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmUserDataEnabled is invalid or out of range.");
            }
            _nmUserDataEnabled = value;
         }
      }

      /// <summary>
      /// VARIATION-POINT.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get
         {
            // Null until assigned, read from XML or created by AddNewVariationPoint.
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               // Re-parents the variation point so its parent chain leads to this element.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Add new element.
      /// </summary>
      public CanNmEcu AddNewCanNmEcu()
      {
         // Creates an empty child, which the caller fills in through the returned reference.
         CanNmEcu element = new CanNmEcu();
         // Goes through the typed setter, so any existing bus-specific child of any kind is
         // replaced and the new one gets this element as parent.
         CanNmEcu = element;
         return element;
      }

      /// <summary>
      /// Add new element.
      /// </summary>
      public FlexrayNmEcu AddNewFlexrayNmEcu()
      {
         // Replaces the current bus-specific child, whatever its kind, with a new empty FlexRay
         // one.
         FlexrayNmEcu element = new FlexrayNmEcu();
         FlexrayNmEcu = element;
         return element;
      }

      /// <summary>
      /// Add new element.
      /// </summary>
      public UdpNmEcu AddNewUdpNmEcu()
      {
         // Replaces the current bus-specific child with a new empty UDP one and returns it for
         // filling.
         UdpNmEcu element = new UdpNmEcu();
         UdpNmEcu = element;
         return element;
      }

      /// <summary>
      /// Add new element.
      /// </summary>
      public NmCoordinator AddNewNmCoordinator()
      {
         // Any coordinator already stored is discarded and replaced by this new one, which is
         // re-parented by the setter.
         NmCoordinator element = new NmCoordinator();
         NmCoordinator = element;
         return element;
      }

      /// <summary>
      /// Add new element.
      /// </summary>
      public VariationPoint AddNewVariationPoint()
      {
         // Replaces any existing variation point with a new one whose parent is set by the setter.
         VariationPoint element = new VariationPoint();
         VariationPoint = element;
         return element;
      }

      /// <summary>
      /// Accepts a visitor object.
      /// </summary>
      /// 
      /// <param name="visitor">Visitor.
      /// </param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         // Pre-order walk: the visitor sees this element before any of its children.
         visitor.Visit(this);
         // The children are visited one level deeper; the matching decrement at the end restores
         // the level for this element's siblings.
         visitor.CurrentLevel += 1;
         // Each child is visited only while the depth is below MaxLevel; for example, with
         // MaxLevel 1 and a starting level of 0, the level becomes 1 here, 1 < 1 fails, and only
         // this element itself is visited.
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
         // The annotation collection is tested by its count rather than for null, so an empty
         // collection is not visited.
         if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && BusSpecificNmEcu != null)
         {
            BusSpecificNmEcu.AcceptVisitor(visitor);
         }
         // The getter creates the reference when it is missing, so this test always passes and the
         // reference is visited whenever the depth allows, even if it is empty.
         if (visitor.CurrentLevel < visitor.MaxLevel && EcuInstanceRef != null)
         {
            EcuInstanceRef.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && NmCoordinator != null)
         {
            NmCoordinator.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor);
         }
         // Must pair with the increment above; if it were skipped, every later sibling would be
         // seen one level too deep and could be cut off by MaxLevel.
         visitor.CurrentLevel -= 1;
      }

      /// <summary>
      /// Writes the element as XML.
      /// </summary>
      /// 
      /// <param name="xmlWriter">The XML writer.
      /// </param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Write base class properties.
         base.WriteAsXml(xmlWriter);

         // BUS-SPECIFIC-NM-ECU.
         if (BusSpecificNmEcu != null)
         {
            // Opens the wrapper element; the type tests below choose the inner tag, and the child
            // writes only its own content inside it.
            xmlWriter.WriteStartElement(
               "BUS-SPECIFIC-NM-ECU", XmlFormatHelpers.NamespaceUrl);
            // CanNmEcu
            if (BusSpecificNmEcu as CanNmEcu != null)
            {
               xmlWriter.WriteStartElement(
                  "CAN-NM-ECU", XmlFormatHelpers.NamespaceUrl);
               // The child's WriteAsXml writes its content, while the tag around it is chosen here
               // from the stored type.
               BusSpecificNmEcu.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            // FlexrayNmEcu
            if (BusSpecificNmEcu as FlexrayNmEcu != null)
            {
               xmlWriter.WriteStartElement(
                  "FLEXRAY-NM-ECU", XmlFormatHelpers.NamespaceUrl);
               BusSpecificNmEcu.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            // UdpNmEcu
            if (BusSpecificNmEcu as UdpNmEcu != null)
            {
               xmlWriter.WriteStartElement(
                  "UDP-NM-ECU", XmlFormatHelpers.NamespaceUrl);
               BusSpecificNmEcu.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            // Closes the wrapper that was opened above.
            xmlWriter.WriteEndElement();
         }

         // ECU-INSTANCE-REF.
         if (EcuInstanceRef != null && EcuInstanceRef.TargetPath + "" != "")
         {
            // Because the getter never returns null, this block is in practice guarded only by the
            // TargetPath test; appending an empty string turns a null path into one, so both a
            // null and an empty path leave the reference out.
            xmlWriter.WriteStartElement(
               "ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
            EcuInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // NM-BUS-SYNCHRONIZATION-ENABLED.
         if (_nmBusSynchronizationEnabled != null)
         {
            // Tests the backing field rather than the property, and stays null until assigned, so
            // unset flags produce no element at all.
            xmlWriter.WriteStartElement(
               "NM-BUS-SYNCHRONIZATION-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmBusSynchronizationEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-COM-CONTROL-ENABLED.
         if (_nmComControlEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-COM-CONTROL-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmComControlEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-COORDINATOR.
         if (NmCoordinator != null)
         {
            xmlWriter.WriteStartElement(
               "NM-COORDINATOR", XmlFormatHelpers.NamespaceUrl);
            // The coordinator writes its content inside the tag opened here.
            NmCoordinator.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // NM-CYCLETIME-MAIN-FUNCTION.
         if (HasNmCycletimeMainFunction == true)
         {
            // Written only when the presence flag is set, so the getter below cannot throw.
            xmlWriter.WriteStartElement(
               "NM-CYCLETIME-MAIN-FUNCTION", XmlFormatHelpers.NamespaceUrl);
            // The number is formatted by the shared Float64ToString helper rather than by the
            // writer's default conversion.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(NmCycletimeMainFunction));
            xmlWriter.WriteEndElement();
         }

         // NM-NODE-DETECTION-ENABLED.
         if (_nmNodeDetectionEnabled != null)
         {
            // Each flag element below follows the same rule: it is written only when the field is
            // non-null, and the text is written as stored.
            xmlWriter.WriteStartElement(
               "NM-NODE-DETECTION-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmNodeDetectionEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-NODE-ID-ENABLED.
         if (_nmNodeIdEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-NODE-ID-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmNodeIdEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-PASSIVE-MODE-ENABLED.
         if (_nmPassiveModeEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmPassiveModeEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-PDU-RX-INDICATION-ENABLED.
         if (_nmPduRxIndicationEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-PDU-RX-INDICATION-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmPduRxIndicationEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-REMOTE-SLEEP-IND-ENABLED.
         if (_nmRemoteSleepIndEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-REMOTE-SLEEP-IND-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmRemoteSleepIndEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-REPEAT-MSG-IND-ENABLED.
         if (_nmRepeatMsgIndEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-REPEAT-MSG-IND-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmRepeatMsgIndEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-STATE-CHANGE-IND-ENABLED.
         if (_nmStateChangeIndEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-STATE-CHANGE-IND-ENABLED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NmStateChangeIndEnabled);
            xmlWriter.WriteEndElement();
         }

         // NM-USER-DATA-ENABLED.
         if (_nmUserDataEnabled != null)
         {
            xmlWriter.WriteStartElement(
               "NM-USER-DATA-ENABLED", XmlFormatHelpers.NamespaceUrl);
            // Writes the validated text unchanged.
            xmlWriter.WriteString(NmUserDataEnabled);
            xmlWriter.WriteEndElement();
         }

         // VARIATION-POINT.
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement(
               "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            // The variation point goes last, matching the last block ReadFromXml accepts.
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the element from XML.
      /// </summary>
      /// 
      /// <param name="xmlReader">The XML reader.
      /// </param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Read base class properties.
         while (xmlReader.MoveToNextAttribute())
         {
            // Only the attributes S, T and UUID are copied to the inherited properties; any other
            // attribute is passed over.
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
         // Returns from the attributes to the element node, so the IsEmptyElement test below
         // refers to the element itself.
         xmlReader.MoveToElement();

         // Only for empty element. No additional information available.
         if (xmlReader.IsEmptyElement == true)
         {
            // A self-closing element leaves every property at its default, and the reader stays on
            // that element for the caller to move past.
            return;
         }
         // Moves to the first child; every block below expects the reader to be on the next
         // element, and a node of any other type stops all later blocks from matching.
         xmlReader.Read();

         // SHORT-NAME.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "SHORT-NAME")
         {
            // An empty SHORT-NAME element leaves ShortName unchanged; the Read after the block
            // then steps past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Text, or an end tag for a written-out empty element, is accepted; on the end tag
               // ReadContentAsString returns an empty string without moving, and the following
               // Read steps past the end tag in both cases.
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // On a text node this consumes the text and stops on the end tag, which the Read
               // that follows skips.
               ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // LONG-NAME.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "LONG-NAME")
         {
            // Like this method, the child reader is expected to stop on its own closing node, and
            // the Read after it moves to the next sibling; because each block runs at most once
            // and in this order, an element that appears out of sequence matches no later block.
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // DESC.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "DESC")
         {
            // Same pattern as LONG-NAME: a fresh object reads its element, then the reader moves
            // past it.
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // CATEGORY.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "CATEGORY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // As with SHORT-NAME, the text becomes Category, or an empty string when the
               // element is written out but has no text.
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // ADMIN-DATA.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "ADMIN-DATA")
         {
            // A new AdminData replaces any existing one before reading.
            AdminData = new AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // INTRODUCTION.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "INTRODUCTION")
         {
            // A new DocumentationBlock replaces any existing introduction before reading.
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // ANNOTATIONS.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "ANNOTATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // ANNOTATION.
               while (xmlReader.NodeType == XmlNodeType.Element &&
                  xmlReader.LocalName == "ANNOTATION")
               {
                  // Each annotation is created with this element as parent and added before its
                  // content is read, so it is in the collection even if reading it fails partway.
                  Annotation item = new Annotation(this);
                  Annotations.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop stops at the first node that is not an ANNOTATION element, so that node
               // must be the collection's closing tag.
               if (xmlReader.NodeType != XmlNodeType.EndElement ||
                  xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            // Steps past the closing tag, or past the self-closing ANNOTATIONS element when it has
            // no children.
            xmlReader.Read();
         }
         // BUS-SPECIFIC-NM-ECU.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "BUS-SPECIFIC-NM-ECU")
         {
            // Enters the wrapper; the three checks below run in sequence, so if more than one kind
            // appears, the last one read is the one that stays in the slot.
            xmlReader.Read();
            // CAN-NM-ECU.
            if (xmlReader.NodeType == XmlNodeType.Element &&
               xmlReader.LocalName == "CAN-NM-ECU")
            {
               // Assigning through the property re-parents the new child before it reads its
               // content.
               BusSpecificNmEcu = new CanNmEcu();
               BusSpecificNmEcu.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            // FLEXRAY-NM-ECU.
            if (xmlReader.NodeType == XmlNodeType.Element &&
               xmlReader.LocalName == "FLEXRAY-NM-ECU")
            {
               BusSpecificNmEcu = new FlexrayNmEcu();
               BusSpecificNmEcu.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            // UDP-NM-ECU.
            if (xmlReader.NodeType == XmlNodeType.Element &&
               xmlReader.LocalName == "UDP-NM-ECU")
            {
               BusSpecificNmEcu = new UdpNmEcu();
               BusSpecificNmEcu.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            // After the optional child, only the wrapper's closing tag is acceptable here.
            if (xmlReader.NodeType != XmlNodeType.EndElement ||
               xmlReader.LocalName != "BUS-SPECIFIC-NM-ECU")
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'BUS-SPECIFIC-NM-ECU'.");
            }
            xmlReader.Read();
         }
         // ECU-INSTANCE-REF.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "ECU-INSTANCE-REF")
         {
            // Reads into the reference created on demand by the getter instead of creating a new
            // object.
            EcuInstanceRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // NM-BUS-SYNCHRONIZATION-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-BUS-SYNCHRONIZATION-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Goes through the validating setter, so rejected text throws during the read, and
               // the properties read before it stay set.
               NmBusSynchronizationEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-COM-CONTROL-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-COM-CONTROL-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // The same validation as on direct assignment applies to the text read here.
               NmComControlEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-COORDINATOR.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-COORDINATOR")
         {
            // A new coordinator replaces any existing one and is re-parented by the setter before
            // reading.
            NmCoordinator = new NmCoordinator();
            NmCoordinator.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // NM-CYCLETIME-MAIN-FUNCTION.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-CYCLETIME-MAIN-FUNCTION")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // The setter also sets the presence flag; a self-closing element skips this, so the
               // value stays unset.
               NmCycletimeMainFunction = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         // NM-NODE-DETECTION-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-NODE-DETECTION-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Validated through the setter, like the other flags.
               NmNodeDetectionEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-NODE-ID-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-NODE-ID-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               NmNodeIdEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-PASSIVE-MODE-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               NmPassiveModeEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-PDU-RX-INDICATION-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-PDU-RX-INDICATION-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               NmPduRxIndicationEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-REMOTE-SLEEP-IND-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-REMOTE-SLEEP-IND-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               NmRemoteSleepIndEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-REPEAT-MSG-IND-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-REPEAT-MSG-IND-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               NmRepeatMsgIndEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-STATE-CHANGE-IND-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-STATE-CHANGE-IND-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               NmStateChangeIndEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // NM-USER-DATA-ENABLED.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "NM-USER-DATA-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text &&
                  xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // The last flag in the fixed order; any element of the flag group that appears
               // after VARIATION-POINT would not be read.
               NmUserDataEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // VARIATION-POINT.
         if (xmlReader.NodeType == XmlNodeType.Element &&
            xmlReader.LocalName == "VARIATION-POINT")
         {
            // A new variation point replaces any existing one and is re-parented by the setter
            // before it reads its content.
            VariationPoint = new VariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Validate that we have reached the end element.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            // After the last optional block, the reader must be on this element's closing tag; an
            // unknown or misordered child element is reported here, and on success the reader is
            // left on that closing tag for the caller to move past.
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
