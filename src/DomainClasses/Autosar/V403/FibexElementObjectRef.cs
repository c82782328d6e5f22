namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class is a representative for the model element FibexElementObjectRef.
    /// For object model diagrams (OMDs) see type DltServiceConfig.
    /// </summary>
    /// <remarks>
    /// Form the XML file: xml:space="preserve" is eliminated while reading the XML file.
    /// Error messages are handled with the method XmlFormatHelpers::HandleXmlFormatError.
    /// </remarks>
    public class FibexElementObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// The value for the property Dest.
        /// </summary>
        private FibexElementSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the FibexElementObjectRef class.
        /// </summary>
        public FibexElementObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FibexElementObjectRef class.
        /// </summary>
        /// <param name="parent">
        /// Reference to the parent AUTOSAR object.
        /// </param>
        public FibexElementObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the DEST attribute.
        /// </summary>
        public FibexElementSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Gets or sets the target of the reference.
        /// </summary>
        public IPackageableElement Target
        {
            // The target is resolved through Dest rather than the stored object's own type. If
            // Dest names one type and TargetAsReferrable holds another, the 'as' cast yields null
            // rather than throwing.
            get
            {
                if ((Dest == FibexElementSubtypesEnum.CAN_CLUSTER))
                {
                    return TargetAsReferrable as CanCluster;
                }
                
                if ((Dest == FibexElementSubtypesEnum.CAN_FRAME))
                {
                    return TargetAsReferrable as CanFrame;
                }
                
                if ((Dest == FibexElementSubtypesEnum.CAN_TP_CONFIG))
                {
                    return TargetAsReferrable as CanTpConfig;
                }
                
                if ((Dest == FibexElementSubtypesEnum.DCM_I_PDU))
                {
                    return TargetAsReferrable as DcmIPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.ECU_INSTANCE))
                {
                    return TargetAsReferrable as EcuInstance;
                }
                
                if ((Dest == FibexElementSubtypesEnum.ETHERNET_CLUSTER))
                {
                    return TargetAsReferrable as EthernetCluster;
                }
                
                if ((Dest == FibexElementSubtypesEnum.ETHERNET_FRAME))
                {
                    return TargetAsReferrable as EthernetFrame;
                }
                
                if ((Dest == FibexElementSubtypesEnum.FLEXRAY_AR_TP_CONFIG))
                {
                    return TargetAsReferrable as FlexrayArTpConfig;
                }
                
                if ((Dest == FibexElementSubtypesEnum.FLEXRAY_CLUSTER))
                {
                    return TargetAsReferrable as FlexrayCluster;
                }
                
                if ((Dest == FibexElementSubtypesEnum.FLEXRAY_FRAME))
                {
                    return TargetAsReferrable as FlexrayFrame;
                }
                
                if ((Dest == FibexElementSubtypesEnum.FLEXRAY_TP_CONFIG))
                {
                    return TargetAsReferrable as FlexrayTpConfig;
                }
                
                // FRAME and TP_CONFIG return through interfaces, so any object implementing IFrame
                // or ITpConfig qualifies, not a single concrete class.
                if ((Dest == FibexElementSubtypesEnum.FRAME))
                {
                    return TargetAsReferrable as IFrame;
                }
                
                if ((Dest == FibexElementSubtypesEnum.GATEWAY))
                {
                    return TargetAsReferrable as Gateway;
                }
                
                // I_PDU and PDU both resolve to IPdu, so either Dest value yields the same target
                // for the same stored object.
                if ((Dest == FibexElementSubtypesEnum.I_PDU))
                {
                    return TargetAsReferrable as IPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.I_SIGNAL))
                {
                    return TargetAsReferrable as ISignal;
                }
                
                if ((Dest == FibexElementSubtypesEnum.I_SIGNAL_GROUP))
                {
                    return TargetAsReferrable as ISignalGroup;
                }
                
                if ((Dest == FibexElementSubtypesEnum.I_SIGNAL_I_PDU))
                {
                    return TargetAsReferrable as ISignalIPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.I_SIGNAL_I_PDU_GROUP))
                {
                    return TargetAsReferrable as ISignalIPduGroup;
                }
                
                if ((Dest == FibexElementSubtypesEnum.J_1939_TP_CONFIG))
                {
                    return TargetAsReferrable as J1939TpConfig;
                }
                
                if ((Dest == FibexElementSubtypesEnum.LIN_CLUSTER))
                {
                    return TargetAsReferrable as LinCluster;
                }
                
                if ((Dest == FibexElementSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME))
                {
                    return TargetAsReferrable as LinEventTriggeredFrame;
                }
                
                if ((Dest == FibexElementSubtypesEnum.LIN_SPORADIC_FRAME))
                {
                    return TargetAsReferrable as LinSporadicFrame;
                }
                
                if ((Dest == FibexElementSubtypesEnum.LIN_TP_CONFIG))
                {
                    return TargetAsReferrable as LinTpConfig;
                }
                
                if ((Dest == FibexElementSubtypesEnum.LIN_UNCONDITIONAL_FRAME))
                {
                    return TargetAsReferrable as LinUnconditionalFrame;
                }
                
                if ((Dest == FibexElementSubtypesEnum.MULTIPLEXED_I_PDU))
                {
                    return TargetAsReferrable as MultiplexedIPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.NM_CONFIG))
                {
                    return TargetAsReferrable as NmConfig;
                }
                
                if ((Dest == FibexElementSubtypesEnum.NM_PDU))
                {
                    return TargetAsReferrable as NmPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.N_PDU))
                {
                    return TargetAsReferrable as NPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.PDU))
                {
                    return TargetAsReferrable as IPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.PDUR_I_PDU_GROUP))
                {
                    return TargetAsReferrable as PdurIPduGroup;
                }
                
                if ((Dest == FibexElementSubtypesEnum.TP_CONFIG))
                {
                    return TargetAsReferrable as ITpConfig;
                }
                
                if ((Dest == FibexElementSubtypesEnum.TTCAN_CLUSTER))
                {
                    return TargetAsReferrable as TtcanCluster;
                }
                
                if ((Dest == FibexElementSubtypesEnum.USER_DEFINED_I_PDU))
                {
                    return TargetAsReferrable as UserDefinedIPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.USER_DEFINED_PDU))
                {
                    return TargetAsReferrable as UserDefinedPdu;
                }
                
                if ((Dest == FibexElementSubtypesEnum.XCP_PDU))
                {
                    return TargetAsReferrable as XcpPdu;
                }
                
                // A Dest value with no branch here, including the default of a new reference,
                // yields null even if a target object is stored.
                return null;
            }
            set
            {
                // The target is stored before Dest is derived, so it is already replaced when the
                // type check below throws.
                TargetAsReferrable = value;
                // The first matching check wins. A value that matches several checks, such as a
                // concrete frame that also implements IFrame, gets the Dest of the earliest one.
                // Reordering these branches changes the DEST written to XML.
                if ((value is CanCluster))
                {
                    Dest = FibexElementSubtypesEnum.CAN_CLUSTER;
                }
                else if ((value is CanFrame))
                {
                    Dest = FibexElementSubtypesEnum.CAN_FRAME;
                }
                else if ((value is CanTpConfig))
                {
                    Dest = FibexElementSubtypesEnum.CAN_TP_CONFIG;
                }
                else if ((value is DcmIPdu))
                {
                    Dest = FibexElementSubtypesEnum.DCM_I_PDU;
                }
                else if ((value is EcuInstance))
                {
                    Dest = FibexElementSubtypesEnum.ECU_INSTANCE;
                }
                else if ((value is EthernetCluster))
                {
                    Dest = FibexElementSubtypesEnum.ETHERNET_CLUSTER;
                }
                else if ((value is EthernetFrame))
                {
                    Dest = FibexElementSubtypesEnum.ETHERNET_FRAME;
                }
                else if ((value is FlexrayArTpConfig))
                {
                    Dest = FibexElementSubtypesEnum.FLEXRAY_AR_TP_CONFIG;
                }
                else if ((value is FlexrayCluster))
                {
                    Dest = FibexElementSubtypesEnum.FLEXRAY_CLUSTER;
                }
                else if ((value is FlexrayFrame))
                {
                    Dest = FibexElementSubtypesEnum.FLEXRAY_FRAME;
                }
                else if ((value is FlexrayTpConfig))
                {
                    Dest = FibexElementSubtypesEnum.FLEXRAY_TP_CONFIG;
                }
                else if (((value is IFrame)
                            && !(value is LinEventTriggeredFrame)
                            && !(value is LinSporadicFrame)
                            && !(value is LinUnconditionalFrame)))
                {
                    // IFrame is tested before Gateway and the PDU types, so every IFrame
                    // implementer that is not caught above, other than the LIN frames, is stored as FRAME.
                    Dest = FibexElementSubtypesEnum.FRAME;
                }
                else if ((value is Gateway))
                {
                    Dest = FibexElementSubtypesEnum.GATEWAY;
                }
                else if (((value is IPdu)
                            && !(value is ISignalIPdu)
                            && !(value is MultiplexedIPdu)
                            && !(value is NmPdu)
                            && !(value is NPdu)
                            && !(value is UserDefinedIPdu)
                            && !(value is UserDefinedPdu)
                            && !(value is XcpPdu)))
                {
                    Dest = FibexElementSubtypesEnum.I_PDU;
                }
                else if ((value is ISignal))
                {
                    Dest = FibexElementSubtypesEnum.I_SIGNAL;
                }
                else if ((value is ISignalGroup))
                {
                    Dest = FibexElementSubtypesEnum.I_SIGNAL_GROUP;
                }
                else if ((value is ISignalIPdu))
                {
                    Dest = FibexElementSubtypesEnum.I_SIGNAL_I_PDU;
                }
                else if ((value is ISignalIPduGroup))
                {
                    Dest = FibexElementSubtypesEnum.I_SIGNAL_I_PDU_GROUP;
                }
                else if ((value is J1939TpConfig))
                {
                    Dest = FibexElementSubtypesEnum.J_1939_TP_CONFIG;
                }
                else if ((value is LinCluster))
                {
                    Dest = FibexElementSubtypesEnum.LIN_CLUSTER;
                }
                else if ((value is LinEventTriggeredFrame))
                {
                    Dest = FibexElementSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME;
                }
                else if ((value is LinSporadicFrame))
                {
                    Dest = FibexElementSubtypesEnum.LIN_SPORADIC_FRAME;
                }
                else if ((value is LinTpConfig))
                {
                    Dest = FibexElementSubtypesEnum.LIN_TP_CONFIG;
                }
                else if ((value is LinUnconditionalFrame))
                {
                    Dest = FibexElementSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
                }
                else if ((value is MultiplexedIPdu))
                {
                    Dest = FibexElementSubtypesEnum.MULTIPLEXED_I_PDU;
                }
                else if ((value is NmConfig))
                {
                    Dest = FibexElementSubtypesEnum.NM_CONFIG;
                }
                else if ((value is NmPdu))
                {
                    Dest = FibexElementSubtypesEnum.NM_PDU;
                }
                else if ((value is NPdu))
                {
                    Dest = FibexElementSubtypesEnum.N_PDU;
                }
                else if ((value is PdurIPduGroup))
                {
                    Dest = FibexElementSubtypesEnum.PDUR_I_PDU_GROUP;
                }
                else if ((value is ITpConfig))
                {
                    Dest = FibexElementSubtypesEnum.TP_CONFIG;
                }
                else if ((value is TtcanCluster))
                {
                    Dest = FibexElementSubtypesEnum.TTCAN_CLUSTER;
                }
                else if ((value is UserDefinedIPdu))
                {
                    Dest = FibexElementSubtypesEnum.USER_DEFINED_I_PDU;
                }
                else if ((value is UserDefinedPdu))
                {
                    Dest = FibexElementSubtypesEnum.USER_DEFINED_PDU;
                }
                else if ((value is XcpPdu))
                {
                    Dest = FibexElementSubtypesEnum.XCP_PDU;
                }
                else if (value != null)
                {
                    // A value of a type outside this list is rejected, after TargetAsReferrable
                    // has already been overwritten.
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }

            }
        }

        /// <summary>
        /// Gets or sets the target as CanCluster.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public CanCluster TargetAsCanCluster
        {
            // Reading goes through Target, so this returns null unless Dest is CAN_CLUSTER and the
            // stored object is a CanCluster.
            get
            {
                return Target as CanCluster;
            }
            // Writing goes through Target, so Dest is derived from the runtime type of the value
            // rather than from this property's name.
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as CanFrame.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public CanFrame TargetAsCanFrame
        {
            get
            {
                return Target as CanFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as CanTpConfig.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public CanTpConfig TargetAsCanTpConfig
        {
            get
            {
                return Target as CanTpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as DcmIPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public DcmIPdu TargetAsDcmIPdu
        {
            get
            {
                return Target as DcmIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as EcuInstance.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public EcuInstance TargetAsEcuInstance
        {
            get
            {
                return Target as EcuInstance;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as EthernetCluster.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public EthernetCluster TargetAsEthernetCluster
        {
            get
            {
                return Target as EthernetCluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as EthernetFrame.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public EthernetFrame TargetAsEthernetFrame
        {
            get
            {
                return Target as EthernetFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as FlexrayArTpConfig.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public FlexrayArTpConfig TargetAsFlexrayArTpConfig
        {
            get
            {
                return Target as FlexrayArTpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as FlexrayCluster.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public FlexrayCluster TargetAsFlexrayCluster
        {
            get
            {
                return Target as FlexrayCluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as FlexrayFrame.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public FlexrayFrame TargetAsFlexrayFrame
        {
            get
            {
                return Target as FlexrayFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as FlexrayTpConfig.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public FlexrayTpConfig TargetAsFlexrayTpConfig
        {
            get
            {
                return Target as FlexrayTpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as Gateway.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public Gateway TargetAsGateway
        {
            // This yields a Gateway only when Dest is GATEWAY. A Gateway that was stored while an
            // earlier IFrame check matched it would carry FRAME instead.
            get
            {
                return Target as Gateway;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as ISignal.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public ISignal TargetAsISignal
        {
            get
            {
                return Target as ISignal;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as ISignalGroup.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public ISignalGroup TargetAsISignalGroup
        {
            get
            {
                return Target as ISignalGroup;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as ISignalIPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public ISignalIPdu TargetAsISignalIPdu
        {
            get
            {
                return Target as ISignalIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as ISignalIPduGroup.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public ISignalIPduGroup TargetAsISignalIPduGroup
        {
            get
            {
                return Target as ISignalIPduGroup;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as J1939TpConfig.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public J1939TpConfig TargetAsJ1939TpConfig
        {
            get
            {
                return Target as J1939TpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as LinCluster.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public LinCluster TargetAsLinCluster
        {
            get
            {
                return Target as LinCluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as LinEventTriggeredFrame.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public LinEventTriggeredFrame TargetAsLinEventTriggeredFrame
        {
            get
            {
                return Target as LinEventTriggeredFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as LinSporadicFrame.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public LinSporadicFrame TargetAsLinSporadicFrame
        {
            get
            {
                return Target as LinSporadicFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as LinTpConfig.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public LinTpConfig TargetAsLinTpConfig
        {
            get
            {
                return Target as LinTpConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as LinUnconditionalFrame.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public LinUnconditionalFrame TargetAsLinUnconditionalFrame
        {
            get
            {
                return Target as LinUnconditionalFrame;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as MultiplexedIPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public MultiplexedIPdu TargetAsMultiplexedIPdu
        {
            get
            {
                return Target as MultiplexedIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as NmConfig.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public NmConfig TargetAsNmConfig
        {
            get
            {
                return Target as NmConfig;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as NmPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public NmPdu TargetAsNmPdu
        {
            // As with the other typed accessors, a target stored under a different Dest reads back
            // as null here.
            get
            {
                return Target as NmPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as NPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public NPdu TargetAsNPdu
        {
            // NPdu is checked before the general IPdu branch in the setter, so an NPdu target
            // keeps N_PDU as its Dest.
            get
            {
                return Target as NPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as PdurIPduGroup.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public PdurIPduGroup TargetAsPdurIPduGroup
        {
            get
            {
                return Target as PdurIPduGroup;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as TtcanCluster.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public TtcanCluster TargetAsTtcanCluster
        {
            get
            {
                return Target as TtcanCluster;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as UserDefinedIPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public UserDefinedIPdu TargetAsUserDefinedIPdu
        {
            get
            {
                return Target as UserDefinedIPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as UserDefinedPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public UserDefinedPdu TargetAsUserDefinedPdu
        {
            get
            {
                return Target as UserDefinedPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Gets or sets the target as XcpPdu.
        /// </summary>
        /// <remarks>
        /// For convenience to use the TargetPath property as output.
        /// </remarks>
        public XcpPdu TargetAsXcpPdu
        {
            get
            {
                return Target as XcpPdu;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
        /// Extends the base implementation by writing all stored objects in XML format.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XmlWriter to be used.
        /// </param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // BASE and INDEX are emitted only when they are non-null. An empty string still
            // produces an attribute with an empty value.
            if ((Base != null))
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            
            if ((Index != null))
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            
            // DEST is always written, even when no target was set. In that case it carries the
            // enum's default value.
            xmlWriter.WriteStartAttribute("DEST");
            // This is the reverse of the mapping in ReadFromXml. For example, I_SIGNAL_I_PDU is
            // written as "I-SIGNAL-I-PDU". Any new enum member must keep the underscore-for-hyphen
            // convention, or the value will not parse back.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path is written as element text after all attributes. XmlWriter accepts
            // attributes only before any content, so BASE, INDEX and DEST must stay above this
            // line.
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Extends the base implementation by reading the stored objects in XML format.
        /// </summary>
        /// <param name="xmlReader">
        /// The XmlReader to use.
        /// </param>
        /// <remarks>
        /// After the last read access the XmlReader stays at the last node 
        /// that belongs to this object.
        /// </remarks>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Unrecognised attributes are skipped. S and T are read here as well because this
            // override replaces the base attribute handling.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "BASE"))
                        {
                            Base = xmlReader.ReadContentAsString();
                        }
                        else
                        {
                            if ((xmlReader.LocalName == "INDEX"))
                            {
                                Index = xmlReader.ReadContentAsString();
                            }
                            else
                            {
                                if ((xmlReader.LocalName == "DEST"))
                                {
                                    // Enum names use underscores where the file uses hyphens. For
                                    // example, "J-1939-TP-CONFIG" becomes J_1939_TP_CONFIG.
                                    // Enum.Parse is case-sensitive and throws ArgumentException
                                    // for a name that is not in FibexElementSubtypesEnum, so an
                                    // unknown DEST stops the whole read instead of reaching
                                    // HandleXmlFormatError.
                                    Dest = ((FibexElementSubtypesEnum)(System.Enum.Parse(typeof(FibexElementSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                                }

                            }

                        }

                    }

                }

            }

            // The reader is moved back from the attributes onto the element before its emptiness
            // is tested.
            xmlReader.MoveToElement();
            // A self-closing reference has no path text. TargetPath keeps its previous value and
            // the reader stays on the element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // Only a text node sets TargetPath. For an element like <X></X>, the first Read lands
            // on the end tag and TargetPath is left unchanged.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Text) 
                        && !xmlReader.IsEmptyElement))
            {
                // ReadContentAsString consumes the text and leaves the reader on the next node,
                // which should be this element's end tag.
                TargetPath = xmlReader.ReadContentAsString();
            }

            // Anything other than the end tag after the optional text, such as a child element or
            // a comment, is reported as a format error.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
    }
}
