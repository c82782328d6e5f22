/*
 * Holds a typed reference from a port prototype blueprint to a port interface and carries the
 * reference to and from XML. The Dest kind and the resolved target object are kept in step:
 * setting Target picks Dest from the runtime type of the object, and reading Target casts the
 * inherited referrable to the class that Dest names. The XML form is an element whose text is the
 * target path, with optional BASE and INDEX attributes and a DEST attribute that stores the kind.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
	/// <summary>
	/// Besides the path and attributes inherited from AutosarObjectRef, the only state this
	/// reference adds is the Dest kind field.
	/// </summary>
	public class PortInterfaceObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{
		#region Constructors / Destructor

		/// <summary>
		/// Represents the <see cref="PortInterfaceObjectRef" /> class.
		/// </summary>
		public PortInterfaceObjectRef()
			: base()
		{
		}
	

		/// <summary>
		/// Represents the <see cref="PortInterfaceObjectRef" /> class.
		/// </summary>
		/// <param name="parent">Parent object of this object.</param>
		public PortInterfaceObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		

		#endregion Constructors / Destructor

		#region Methods

        /// <summary>
        /// Dest is set by the Target setter or by the DEST attribute in ReadFromXml, and it is
        /// written out as the DEST attribute.
        /// </summary>
        public PortInterfaceSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// The getter returns null when the stored object does not match the class that Dest names,
		/// even if an object is stored.
		/// </summary>
		public IPortInterface Target
		{
			get
			{
				// Dest selects the cast. For example, with Dest set to TRIGGER_INTERFACE and a
				// SenderReceiverInterface stored, the 'as' cast yields null.
				switch (Dest)
				{
				case PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE:
					return TargetAsReferrable as ClientServerInterface;
				case PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE:
					return TargetAsReferrable as ModeSwitchInterface;
				case PortInterfaceSubtypesEnum.NV_DATA_INTERFACE:
					return TargetAsReferrable as NvDataInterface;
				case PortInterfaceSubtypesEnum.PARAMETER_INTERFACE:
					return TargetAsReferrable as ParameterInterface;
				case PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE:
					return TargetAsReferrable as SenderReceiverInterface;
				case PortInterfaceSubtypesEnum.TRIGGER_INTERFACE:
                    return TargetAsReferrable as TriggerInterface;
				case PortInterfaceSubtypesEnum.SERVICE_INTERFACE:
					return TargetAsReferrable as ServiceInterface;
				case PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE:
					return TargetAsReferrable as PersistencyKeyValueStorageInterface;
				case PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE:
					return TargetAsReferrable as DiagnosticDataIdentifierInterface;
				case PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE:
					return TargetAsReferrable as DiagnosticRoutineInterface;
                // The generic kind accepts any object that implements IPortInterface, so a
                // reference read from XML with this kind resolves to whatever interface object is
                // stored.
                case PortInterfaceSubtypesEnum.PORT_INTERFACE:
                    return TargetAsReferrable as IPortInterface;
                // Dest falls here for an enum value with no case, including the default zero value
                // of the field if it names none of the cases above.
                default:
					{
						return null;
					}
				}
			}

			set
			{
                // The object is stored before Dest is chosen, so a null value clears the target
                // and leaves Dest unchanged.
                TargetAsReferrable = value;
				// The checks run from the specific interface classes down to the generic
				// PORT_INTERFACE kind, which catches any other non-null IPortInterface.
				if (value is ClientServerInterface)
                    Dest = PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE;
                else if (value is ModeSwitchInterface)
                    Dest = PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE;
                else if (value is NvDataInterface)
                    Dest = PortInterfaceSubtypesEnum.NV_DATA_INTERFACE;
                else if (value is ParameterInterface)
                    Dest = PortInterfaceSubtypesEnum.PARAMETER_INTERFACE;
                else if (value is SenderReceiverInterface)
                    Dest = PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE;
                else if (value is TriggerInterface)
                    Dest = PortInterfaceSubtypesEnum.TRIGGER_INTERFACE;
                else if (value is ServiceInterface)
                    Dest = PortInterfaceSubtypesEnum.SERVICE_INTERFACE;
                else if (value is PersistencyKeyValueStorageInterface)
                    Dest = PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE;
                else if (value is DiagnosticDataIdentifierInterface)
                    Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE;
                else if (value is DiagnosticRoutineInterface)
                    Dest = PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE;
                else if (value != null)
                    Dest = PortInterfaceSubtypesEnum.PORT_INTERFACE;
				else if (value != null)
					throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}
		
		/// <summary>
		/// Each of these typed accessors reads through Target, so it returns null when Dest names
		/// another kind. Each also writes through Target, so setting it also updates Dest.
		/// </summary>
		public ClientServerInterface TargetAsClientServerInterface
		{
			get { return Target as ClientServerInterface; }
			set
			{
				Target = value;
			}
		}
		
		public ModeSwitchInterface TargetAsModeSwitchInterface
		{
			get { return Target as ModeSwitchInterface; }
			set
			{
				Target = value;
			}
		}
		
		public NvDataInterface TargetAsNvDataInterface
		{
			get { return Target as NvDataInterface; }
			set
			{
				Target = value;
			}
		}
		
		public ParameterInterface TargetAsParameterInterface
		{
			get { return Target as ParameterInterface; }
			set
			{
				Target = value;
			}
		}
		
		public SenderReceiverInterface TargetAsSenderReceiverInterface
		{
			get { return Target as SenderReceiverInterface; }
			set
			{
				Target = value;
			}
		}
		
		public TriggerInterface TargetAsTriggerInterface
		{
			get { return Target as TriggerInterface; }
			set
			{
				Target = value;
			}
		}

        
        #region Xml format

        /// <summary>
        /// The attributes are written after the base output and before the text content, because an
        /// XmlWriter accepts attributes only before an element's content.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }

            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

			// DEST is always written, even when no target path is set.
			xmlWriter.WriteStartAttribute("DEST");
            // The enum name is turned into the hyphenated XML form: CLIENT_SERVER_INTERFACE
            // becomes "CLIENT-SERVER-INTERFACE".
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

            // The target path becomes the element's text content.
            xmlWriter.WriteString(TargetPath);

        }

        /// <summary>
        /// This reads only the attributes and the path text. It does not resolve Target, so the
        /// referenced object stays unset until something else assigns it.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    case "BASE":
                        this.Base = xmlReader.ReadContentAsString();
                        break;
                    case "INDEX":
                        this.Index = xmlReader.ReadContentAsString();
                        break;
                    case "DEST":
                        // This reverses the mapping used when writing: "SENDER-RECEIVER-INTERFACE"
                        // becomes SENDER_RECEIVER_INTERFACE. Enum.Parse throws for a name that is
                        // not in the enum.
                        this.Dest = (PortInterfaceSubtypesEnum)Enum.Parse(typeof(PortInterfaceSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                        break;
                }
            }
            // The reader is moved back from the last attribute to the element, so that
            // IsEmptyElement and Read apply to the element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no path text and no end node to consume.
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            // After this text is read, the reader sits on the closing node, which the check below
            // expects.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            // When the method returns normally, the reader is on this element's end node, and the
            // caller's next Read steps past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion



		#endregion Methods

		#region Fields

        /// <summary>
        /// This field holds the kind that drives the casts in Target.
        /// </summary>
        private PortInterfaceSubtypesEnum _dest;
	
		#endregion Fields
	}


}
