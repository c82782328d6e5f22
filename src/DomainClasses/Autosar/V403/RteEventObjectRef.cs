using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// An AUTOSAR version specific object reference implementation.
	/// </summary>
	public class RteEventObjectRef : AutosarObjectRef
	{
		#region Private fields
		/// <summary>
		/// A zero value leaves Dest at the enum's first member until the Target setter or the DEST
		/// attribute assigns it.
		/// </summary>
		private RteEventSubtypesEnum _dest = 0;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RteEventObjectRef"/> class.
		/// </summary>
		public RteEventObjectRef()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RteEventObjectRef"/> class with a specified parent.
		/// </summary>
		/// <param name="parent">Parent object.</param>
		public RteEventObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the destination type.
		/// </summary>
		public RteEventSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="IRteEvent"/>
		/// <para>Warning: Setting a value assigns the destination type.</para>
		/// </summary>
		public IRteEvent Target
		{
			get
			{
				// Each branch casts to the type that Dest names, so a referrable whose runtime
				// type disagrees with Dest reads back as null.
				if (Dest == RteEventSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT)
					return TargetAsReferrable as AsynchronousServerCallReturnsEvent;
				else if (Dest == RteEventSubtypesEnum.BACKGROUND_EVENT)
					return TargetAsReferrable as BackgroundEvent;
				else if (Dest == RteEventSubtypesEnum.DATA_RECEIVED_EVENT)
					return TargetAsReferrable as DataReceivedEvent;
				else if (Dest == RteEventSubtypesEnum.DATA_RECEIVE_ERROR_EVENT)
					return TargetAsReferrable as DataReceiveErrorEvent;
				else if (Dest == RteEventSubtypesEnum.DATA_SEND_COMPLETED_EVENT)
					return TargetAsReferrable as DataSendCompletedEvent;
				else if (Dest == RteEventSubtypesEnum.DATA_WRITE_COMPLETED_EVENT)
					return TargetAsReferrable as DataWriteCompletedEvent;
				else if (Dest == RteEventSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT)
					return TargetAsReferrable as ExternalTriggerOccurredEvent;
				else if (Dest == RteEventSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT)
					return TargetAsReferrable as InternalTriggerOccurredEvent;
				else if (Dest == RteEventSubtypesEnum.MODE_SWITCHED_ACK_EVENT)
					return TargetAsReferrable as ModeSwitchedAckEvent;
				else if (Dest == RteEventSubtypesEnum.OPERATION_INVOKED_EVENT)
					return TargetAsReferrable as OperationInvokedEvent;
				else if (Dest == RteEventSubtypesEnum.SWC_MODE_SWITCH_EVENT)
					return TargetAsReferrable as SwcModeSwitchEvent;
				else if (Dest == RteEventSubtypesEnum.TIMING_EVENT)
					return TargetAsReferrable as TimingEvent;
				else if (Dest == RteEventSubtypesEnum.RTE_EVENT)
					return TargetAsReferrable as IRteEvent;
					else if (Dest == RteEventSubtypesEnum.INIT_EVENT)
					return TargetAsReferrable as InitEvent;
					else if (Dest == RteEventSubtypesEnum.OS_TASK_EXECUTION_EVENT)
					return TargetAsReferrable as OsTaskExecutionEvent;
					else if (Dest == RteEventSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT)
					return TargetAsReferrable as TransformerHardErrorEvent;
				else
					return null;
			}
			set
			{
				// The target is stored before the type check, so it is assigned even on the path
				// that throws below.
				TargetAsReferrable = value;
				
				// Specific event types are tested first, so Dest gets the most exact match.
				// RTE_EVENT is used only for other non-null IRteEvent implementations.
				if (value is AsynchronousServerCallReturnsEvent)
					Dest = RteEventSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
				else if (value is BackgroundEvent)
					Dest = RteEventSubtypesEnum.BACKGROUND_EVENT;
				else if (value is DataReceivedEvent)
					Dest = RteEventSubtypesEnum.DATA_RECEIVED_EVENT;
				else if (value is DataReceiveErrorEvent)
					Dest = RteEventSubtypesEnum.DATA_RECEIVE_ERROR_EVENT;
				else if (value is DataSendCompletedEvent)
					Dest = RteEventSubtypesEnum.DATA_SEND_COMPLETED_EVENT;
				else if (value is DataWriteCompletedEvent)
					Dest = RteEventSubtypesEnum.DATA_WRITE_COMPLETED_EVENT;
				else if (value is ExternalTriggerOccurredEvent)
					Dest = RteEventSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT;
				else if (value is InternalTriggerOccurredEvent)
					Dest = RteEventSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT;
				else if (value is ModeSwitchedAckEvent)
					Dest = RteEventSubtypesEnum.MODE_SWITCHED_ACK_EVENT;
				else if (value is OperationInvokedEvent)
					Dest = RteEventSubtypesEnum.OPERATION_INVOKED_EVENT;
				else if (value is SwcModeSwitchEvent)
					Dest = RteEventSubtypesEnum.SWC_MODE_SWITCH_EVENT;
				else if (value is TimingEvent)
					Dest = RteEventSubtypesEnum.TIMING_EVENT;
				else if (value is InitEvent)
					Dest = RteEventSubtypesEnum.INIT_EVENT;
				else if (value is OsTaskExecutionEvent)
					Dest = RteEventSubtypesEnum.OS_TASK_EXECUTION_EVENT;
				else if (value is TransformerHardErrorEvent)
					Dest = RteEventSubtypesEnum.TRANSFORMER_HARD_ERROR_EVENT;
				else if (value is IRteEvent)
					Dest = RteEventSubtypesEnum.RTE_EVENT;
				else if (value != null)
					throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="AsynchronousServerCallReturnsEvent"/>
		/// </summary>
		public AsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
		{
			get 
			{
				// This returns null both when Dest names a different subtype and when no target is
				// set.
				return Target as AsynchronousServerCallReturnsEvent;
			}
			set
			{
				// Setting the target through Target also updates Dest to match the value's runtime
				// type.
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="BackgroundEvent"/>
		/// </summary>
		public BackgroundEvent TargetAsBackgroundEvent
		{
			get 
			{
				return Target as BackgroundEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="DataReceivedEvent"/>
		/// </summary>
		public DataReceivedEvent TargetAsDataReceivedEvent
		{
			get 
			{
				return Target as DataReceivedEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="DataReceiveErrorEvent"/>
		/// </summary>
		public DataReceiveErrorEvent TargetAsDataReceiveErrorEvent
		{
			get 
			{
				return Target as DataReceiveErrorEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="DataSendCompletedEvent"/>
		/// </summary>
		public DataSendCompletedEvent TargetAsDataSendCompletedEvent
		{
			get 
			{
				return Target as DataSendCompletedEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="DataWriteCompletedEvent"/>
		/// </summary>
		public DataWriteCompletedEvent TargetAsDataWriteCompletedEvent
		{
			get 
			{
				return Target as DataWriteCompletedEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="ExternalTriggerOccurredEvent"/>
		/// </summary>
		public ExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
		{
			get 
			{
				return Target as ExternalTriggerOccurredEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="InternalTriggerOccurredEvent"/>
		/// </summary>
		public InternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
		{
			get 
			{
				return Target as InternalTriggerOccurredEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="ModeSwitchedAckEvent"/>
		/// </summary>
		public ModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
		{
			get 
			{
				return Target as ModeSwitchedAckEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="OperationInvokedEvent"/>
		/// </summary>
		public OperationInvokedEvent TargetAsOperationInvokedEvent
		{
			get 
			{
				return Target as OperationInvokedEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="SwcModeSwitchEvent"/>
		/// </summary>
		public SwcModeSwitchEvent TargetAsSwcModeSwitchEvent
		{
			get 
			{
				return Target as SwcModeSwitchEvent;
			}
			set
			{
				Target = value;
			}
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="TimingEvent"/>
		/// </summary>
		public TimingEvent TargetAsTimingEvent
		{
			get 
			{
				return Target as TimingEvent;
			}
			set
			{
				Target = value;
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Serializes the members of an object to an XML stream.
		/// </summary>
		/// <param name="xmlWriter">The XML stream.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base writes its own attributes first, and the ones below are appended to the
			// same start element, so no element content may be written before them.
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

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML uses hyphens, for example TIMING_EVENT is
			// written as TIMING-EVENT.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			xmlWriter.WriteString(this.TargetPath);
		}

		/// <summary>
		/// Deserializes the members of an object from an XML stream.
		/// </summary>
		/// <param name="xmlReader">The XML stream.</param>
		/// <remarks>See implementation notes.</remarks>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute()) // Read attributes
			{
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "BASE")
				{
					Base = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "INDEX")
				{
					Index = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "DEST")
				{
					// This reverses the hyphen mapping from WriteAsXml. Enum.Parse throws on an
					// unknown event kind.
					Dest = (RteEventSubtypesEnum)Enum.Parse(typeof(RteEventSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			xmlReader.MoveToElement();
			
			// A self-closing element has no path, so TargetPath keeps its previous value.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();
			
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			// Any child element or other non-text node here is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

		/// <summary>
		/// The referenced event when it is of this kind, else null.
		/// </summary>
		public IInitEvent TargetAsInitEvent
		{
			get { return TargetAsReferrable as IInitEvent; }
		}

		/// <summary>
		/// The referenced event when it is of this kind, else null.
		/// </summary>
		public IOsTaskExecutionEvent TargetAsOsTaskExecutionEvent
		{
			get { return TargetAsReferrable as IOsTaskExecutionEvent; }
		}

		/// <summary>
		/// The referenced event when it is of this kind, else null.
		/// </summary>
		public ITransformerHardErrorEvent TargetAsTransformerHardErrorEvent
		{
			get { return TargetAsReferrable as ITransformerHardErrorEvent; }
		}
	}
}
