using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcTiming : AutosarIdentifiableObject, ISwcTiming, ITimingExtension, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private VariationPoint _variationPoint;
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
        private ITimingExtension_TimingRequirementsCollection _timingRequirements;
        private SwcInternalBehaviorObjectRef _behaviorRef;
        private SwComponentTypeObjectRef _componentRef;

        public SwcTiming()
        {
        }

        public SwcTiming(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public SwcTiming(string shortName)
            : base(shortName)
        {
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            get
            {
                if (_timingDescriptions == null)
                {
                    _timingDescriptions = new TimingExtension_TimingDescriptionsCollection((IAutosarObjectBase)this);
                }
                return _timingDescriptions;
            }
        }

        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            get
            {
                if (_timingGuarantees == null)
                {
                    _timingGuarantees = new TimingExtension_TimingGuaranteesCollection((IAutosarObjectBase)this);
                }
                return _timingGuarantees;
            }
        }

        public ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            get
            {
                if (_timingRequirements == null)
                {
                    _timingRequirements = new TimingExtension_TimingRequirementsCollection((IAutosarObjectBase)this);
                }
                return _timingRequirements;
            }
        }

        public SwcInternalBehaviorObjectRef BehaviorRef
        {
            get
            {
                if (_behaviorRef == null)
                {
                    _behaviorRef = new SwcInternalBehaviorObjectRef((IAutosarObjectBase)this);
                }
                return _behaviorRef;
            }
        }

        public SwComponentTypeObjectRef ComponentRef
        {
            get
            {
                if (_componentRef == null)
                {
                    _componentRef = new SwComponentTypeObjectRef((IAutosarObjectBase)this);
                }
                return _componentRef;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject found = TimingDescriptions[shortName];
                if (found != null)
                {
                    return found;
                }
                found = TimingGuarantees[shortName];
                if (found != null)
                {
                    return found;
                }
                found = TimingRequirements[shortName];
                if (found != null)
                {
                    return found;
                }
                return null;
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<SwcTiming>(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TimingDescriptions.Count > 0)
            {
                TimingDescriptions.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TimingGuarantees.Count > 0)
            {
                TimingGuarantees.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TimingRequirements.Count > 0)
            {
                TimingRequirements.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && BehaviorRef != null)
            {
                BehaviorRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ComponentRef != null)
            {
                ComponentRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (TimingDescriptions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (object description in TimingDescriptions)
                {
                    WriteTimingDescription(xmlWriter, description);
                }
                xmlWriter.WriteEndElement();
            }
            if (TimingGuarantees.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.NamespaceUrl);
                foreach (object guarantee in TimingGuarantees)
                {
                    WriteTimingConstraint(xmlWriter, guarantee);
                }
                xmlWriter.WriteEndElement();
            }
            if (TimingRequirements.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (object requirement in TimingRequirements)
                {
                    WriteTimingConstraint(xmlWriter, requirement);
                }
                xmlWriter.WriteEndElement();
            }
            if (BehaviorRef != null && !string.IsNullOrEmpty(BehaviorRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.NamespaceUrl);
                BehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ComponentRef != null && !string.IsNullOrEmpty(ComponentRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
                ComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        private static void WriteTimingDescription(XmlWriter xmlWriter, object description)
        {
            if (description is TdEventBswInternalBehavior)
            {
                xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                ((TdEventBswInternalBehavior)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventBswModeDeclaration)
            {
                xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                ((TdEventBswModeDeclaration)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventBswModule)
            {
                xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.NamespaceUrl);
                ((TdEventBswModule)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventComplex)
            {
                xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.NamespaceUrl);
                ((TdEventComplex)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventFrClusterCycleStart)
            {
                xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                ((TdEventFrClusterCycleStart)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventFrame)
            {
                xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.NamespaceUrl);
                ((TdEventFrame)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventIPdu)
            {
                xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.NamespaceUrl);
                ((TdEventIPdu)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventISignal)
            {
                xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                ((TdEventISignal)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventModeDeclaration)
            {
                xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                ((TdEventModeDeclaration)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventOperation)
            {
                xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.NamespaceUrl);
                ((TdEventOperation)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventSwcInternalBehavior)
            {
                xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                ((TdEventSwcInternalBehavior)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventTtCanCycleStart)
            {
                xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                ((TdEventTtCanCycleStart)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TdEventVariableDataPrototype)
            {
                xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                ((TdEventVariableDataPrototype)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (description is TimingDescriptionEventChain)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.NamespaceUrl);
                ((TimingDescriptionEventChain)description).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        private static void WriteTimingConstraint(XmlWriter xmlWriter, object constraint)
        {
            if (constraint is AgeConstraint)
            {
                xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                ((AgeConstraint)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is ArbitraryEventTriggering)
            {
                xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                ((ArbitraryEventTriggering)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is BurstPatternEventTriggering)
            {
                xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                ((BurstPatternEventTriggering)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is ConcretePatternEventTriggering)
            {
                xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                ((ConcretePatternEventTriggering)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is ExecutionOrderConstraint)
            {
                xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                ((ExecutionOrderConstraint)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is ExecutionTimeConstraint)
            {
                xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                ((ExecutionTimeConstraint)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is LatencyTimingConstraint)
            {
                xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                ((LatencyTimingConstraint)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is OffsetTimingConstraint)
            {
                xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                ((OffsetTimingConstraint)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is PeriodicEventTriggering)
            {
                xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                ((PeriodicEventTriggering)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is SporadicEventTriggering)
            {
                xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                ((SporadicEventTriggering)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            else if (constraint is SynchronizationTimingConstraint)
            {
                xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                ((SynchronizationTimingConstraint)constraint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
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
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            if (IsElement(xmlReader, "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "CATEGORY"))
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
            if (IsElement(xmlReader, "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (IsElement(xmlReader, "ANNOTATION"))
                    {
                        Annotation annotation = new Annotation((IAutosarObjectBase)this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "TIMING-DESCRIPTIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    ReadTimingDescriptions(xmlReader);
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-DESCRIPTIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-DESCRIPTIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "TIMING-GUARANTEES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    ReadTimingGuarantees(xmlReader);
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-GUARANTEES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-GUARANTEES'.");
                    }
                }
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "TIMING-REQUIREMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    ReadTimingRequirements(xmlReader);
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-REQUIREMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-REQUIREMENTS'.");
                    }
                }
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "BEHAVIOR-REF"))
            {
                BehaviorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (IsElement(xmlReader, "COMPONENT-REF"))
            {
                ComponentRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        private static bool IsElement(XmlReader xmlReader, string localName)
        {
            return xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == localName;
        }

        private void ReadTimingDescriptions(XmlReader xmlReader)
        {
            while (xmlReader.NodeType == XmlNodeType.Element)
            {
                string elementName = xmlReader.LocalName;
                if (elementName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
                {
                    TdEventBswInternalBehavior bswInternalBehaviorEvent = new TdEventBswInternalBehavior((IAutosarObjectBase)this);
                    TimingDescriptions.Add(bswInternalBehaviorEvent);
                    bswInternalBehaviorEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-BSW-MODE-DECLARATION")
                {
                    TdEventBswModeDeclaration bswModeDeclarationEvent = new TdEventBswModeDeclaration((IAutosarObjectBase)this);
                    TimingDescriptions.Add(bswModeDeclarationEvent);
                    bswModeDeclarationEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-BSW-MODULE")
                {
                    TdEventBswModule bswModuleEvent = new TdEventBswModule((IAutosarObjectBase)this);
                    TimingDescriptions.Add(bswModuleEvent);
                    bswModuleEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-COMPLEX")
                {
                    TdEventComplex complexEvent = new TdEventComplex((IAutosarObjectBase)this);
                    TimingDescriptions.Add(complexEvent);
                    complexEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
                {
                    TdEventFrClusterCycleStart clusterCycleStartEvent = new TdEventFrClusterCycleStart((IAutosarObjectBase)this);
                    TimingDescriptions.Add(clusterCycleStartEvent);
                    clusterCycleStartEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-FRAME")
                {
                    TdEventFrame frameEvent = new TdEventFrame((IAutosarObjectBase)this);
                    TimingDescriptions.Add(frameEvent);
                    frameEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-I-PDU")
                {
                    TdEventIPdu pduEvent = new TdEventIPdu((IAutosarObjectBase)this);
                    TimingDescriptions.Add(pduEvent);
                    pduEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-I-SIGNAL")
                {
                    TdEventISignal signalEvent = new TdEventISignal((IAutosarObjectBase)this);
                    TimingDescriptions.Add(signalEvent);
                    signalEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-MODE-DECLARATION")
                {
                    TdEventModeDeclaration modeDeclarationEvent = new TdEventModeDeclaration((IAutosarObjectBase)this);
                    TimingDescriptions.Add(modeDeclarationEvent);
                    modeDeclarationEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-OPERATION")
                {
                    TdEventOperation operationEvent = new TdEventOperation((IAutosarObjectBase)this);
                    TimingDescriptions.Add(operationEvent);
                    operationEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
                {
                    TdEventSwcInternalBehavior swcInternalBehaviorEvent = new TdEventSwcInternalBehavior((IAutosarObjectBase)this);
                    TimingDescriptions.Add(swcInternalBehaviorEvent);
                    swcInternalBehaviorEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-TT-CAN-CYCLE-START")
                {
                    TdEventTtCanCycleStart canCycleStartEvent = new TdEventTtCanCycleStart((IAutosarObjectBase)this);
                    TimingDescriptions.Add(canCycleStartEvent);
                    canCycleStartEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
                {
                    TdEventVariableDataPrototype dataPrototypeEvent = new TdEventVariableDataPrototype((IAutosarObjectBase)this);
                    TimingDescriptions.Add(dataPrototypeEvent);
                    dataPrototypeEvent.ReadFromXml(xmlReader);
                }
                else if (elementName == "TIMING-DESCRIPTION-EVENT-CHAIN")
                {
                    TimingDescriptionEventChain eventChain = new TimingDescriptionEventChain((IAutosarObjectBase)this);
                    TimingDescriptions.Add(eventChain);
                    eventChain.ReadFromXml(xmlReader);
                }
                else
                {
                    break;
                }
                xmlReader.Read();
            }
        }

        private void ReadTimingGuarantees(XmlReader xmlReader)
        {
            while (xmlReader.NodeType == XmlNodeType.Element)
            {
                string elementName = xmlReader.LocalName;
                if (elementName == "AGE-CONSTRAINT")
                {
                    AgeConstraint ageConstraint = new AgeConstraint((IAutosarObjectBase)this);
                    TimingGuarantees.Add(ageConstraint);
                    ageConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "ARBITRARY-EVENT-TRIGGERING")
                {
                    ArbitraryEventTriggering arbitraryTriggering = new ArbitraryEventTriggering((IAutosarObjectBase)this);
                    TimingGuarantees.Add(arbitraryTriggering);
                    arbitraryTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "BURST-PATTERN-EVENT-TRIGGERING")
                {
                    BurstPatternEventTriggering burstTriggering = new BurstPatternEventTriggering((IAutosarObjectBase)this);
                    TimingGuarantees.Add(burstTriggering);
                    burstTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                {
                    ConcretePatternEventTriggering concreteTriggering = new ConcretePatternEventTriggering((IAutosarObjectBase)this);
                    TimingGuarantees.Add(concreteTriggering);
                    concreteTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "EXECUTION-ORDER-CONSTRAINT")
                {
                    ExecutionOrderConstraint orderConstraint = new ExecutionOrderConstraint((IAutosarObjectBase)this);
                    TimingGuarantees.Add(orderConstraint);
                    orderConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "EXECUTION-TIME-CONSTRAINT")
                {
                    ExecutionTimeConstraint executionTimeConstraint = new ExecutionTimeConstraint((IAutosarObjectBase)this);
                    TimingGuarantees.Add(executionTimeConstraint);
                    executionTimeConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "LATENCY-TIMING-CONSTRAINT")
                {
                    LatencyTimingConstraint latencyConstraint = new LatencyTimingConstraint((IAutosarObjectBase)this);
                    TimingGuarantees.Add(latencyConstraint);
                    latencyConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "OFFSET-TIMING-CONSTRAINT")
                {
                    OffsetTimingConstraint offsetConstraint = new OffsetTimingConstraint((IAutosarObjectBase)this);
                    TimingGuarantees.Add(offsetConstraint);
                    offsetConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "PERIODIC-EVENT-TRIGGERING")
                {
                    PeriodicEventTriggering periodicTriggering = new PeriodicEventTriggering((IAutosarObjectBase)this);
                    TimingGuarantees.Add(periodicTriggering);
                    periodicTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "SPORADIC-EVENT-TRIGGERING")
                {
                    SporadicEventTriggering sporadicTriggering = new SporadicEventTriggering((IAutosarObjectBase)this);
                    TimingGuarantees.Add(sporadicTriggering);
                    sporadicTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                {
                    SynchronizationTimingConstraint synchronizationConstraint = new SynchronizationTimingConstraint((IAutosarObjectBase)this);
                    TimingGuarantees.Add(synchronizationConstraint);
                    synchronizationConstraint.ReadFromXml(xmlReader);
                }
                else
                {
                    break;
                }
                xmlReader.Read();
            }
        }

        private void ReadTimingRequirements(XmlReader xmlReader)
        {
            while (xmlReader.NodeType == XmlNodeType.Element)
            {
                string elementName = xmlReader.LocalName;
                if (elementName == "AGE-CONSTRAINT")
                {
                    AgeConstraint ageConstraint = new AgeConstraint((IAutosarObjectBase)this);
                    TimingRequirements.Add(ageConstraint);
                    ageConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "ARBITRARY-EVENT-TRIGGERING")
                {
                    ArbitraryEventTriggering arbitraryTriggering = new ArbitraryEventTriggering((IAutosarObjectBase)this);
                    TimingRequirements.Add(arbitraryTriggering);
                    arbitraryTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "BURST-PATTERN-EVENT-TRIGGERING")
                {
                    BurstPatternEventTriggering burstTriggering = new BurstPatternEventTriggering((IAutosarObjectBase)this);
                    TimingRequirements.Add(burstTriggering);
                    burstTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                {
                    ConcretePatternEventTriggering concreteTriggering = new ConcretePatternEventTriggering((IAutosarObjectBase)this);
                    TimingRequirements.Add(concreteTriggering);
                    concreteTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "EXECUTION-ORDER-CONSTRAINT")
                {
                    ExecutionOrderConstraint orderConstraint = new ExecutionOrderConstraint((IAutosarObjectBase)this);
                    TimingRequirements.Add(orderConstraint);
                    orderConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "EXECUTION-TIME-CONSTRAINT")
                {
                    ExecutionTimeConstraint executionTimeConstraint = new ExecutionTimeConstraint((IAutosarObjectBase)this);
                    TimingRequirements.Add(executionTimeConstraint);
                    executionTimeConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "LATENCY-TIMING-CONSTRAINT")
                {
                    LatencyTimingConstraint latencyConstraint = new LatencyTimingConstraint((IAutosarObjectBase)this);
                    TimingRequirements.Add(latencyConstraint);
                    latencyConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "OFFSET-TIMING-CONSTRAINT")
                {
                    OffsetTimingConstraint offsetConstraint = new OffsetTimingConstraint((IAutosarObjectBase)this);
                    TimingRequirements.Add(offsetConstraint);
                    offsetConstraint.ReadFromXml(xmlReader);
                }
                else if (elementName == "PERIODIC-EVENT-TRIGGERING")
                {
                    PeriodicEventTriggering periodicTriggering = new PeriodicEventTriggering((IAutosarObjectBase)this);
                    TimingRequirements.Add(periodicTriggering);
                    periodicTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "SPORADIC-EVENT-TRIGGERING")
                {
                    SporadicEventTriggering sporadicTriggering = new SporadicEventTriggering((IAutosarObjectBase)this);
                    TimingRequirements.Add(sporadicTriggering);
                    sporadicTriggering.ReadFromXml(xmlReader);
                }
                else if (elementName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                {
                    SynchronizationTimingConstraint synchronizationConstraint = new SynchronizationTimingConstraint((IAutosarObjectBase)this);
                    TimingRequirements.Add(synchronizationConstraint);
                    synchronizationConstraint.ReadFromXml(xmlReader);
                }
                else
                {
                    break;
                }
                xmlReader.Read();
            }
        }
    }
}
