/*
 * Holds a reference to a timing description event as a target path plus a DEST subtype tag, and
 * converts between that tag and the concrete target object. The Target setter stores the object
 * through the base reference and picks the Dest tag from the object's runtime type. The Target
 * getter reads the tag back and casts the stored object to the matching type. Each TargetAs
 * property routes through Target, so tag and object are set together, and WriteAsXml and
 * ReadFromXml map Dest to and from the DEST attribute and the path to and from the element text.
 */
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class TimingDescriptionEventObjectRef : Foundation.AutosarObjectRef
	{
		// stores <Dest> enum
		private TimingDescriptionEventSubtypesEnum _dest;

		// empty constructor, needed for de-serialization
		public TimingDescriptionEventObjectRef()
		{}
		
		// parent constructor
		public TimingDescriptionEventObjectRef(Foundation.IAutosarObjectBase parent) : base(parent)
		{}

		public TimingDescriptionEventSubtypesEnum Dest
		{
			set { _dest = value; }
			get { return _dest; }
		}

		/// <summary>
		/// Hides the base Target with a typed view chosen by the tag. If the stored object does not
		/// match the tag's type, the as-cast yields null instead of throwing, e.g. Dest =
		/// TD_EVENT_FRAME with a stored TdEventIPdu returns null.
		/// </summary>
		new public ITimingDescriptionEvent Target
		{
			get
			{
				/* "as" operator can be used inside return statement */
				switch(Dest)
				{
					case TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW:
						return TargetAsReferrable as ITdEventBsw;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR:
						return TargetAsReferrable as TdEventBswInternalBehavior;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION:
						return TargetAsReferrable as TdEventBswModeDeclaration;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODULE:
						return TargetAsReferrable as TdEventBswModule;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_COM:
						return TargetAsReferrable as ITdEventCom;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_COMPLEX:
						return TargetAsReferrable as TdEventComplex;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_CYCLE_START:
						return TargetAsReferrable as ITdEventCycleStart;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_FRAME:
						return TargetAsReferrable as TdEventFrame;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START:
						return TargetAsReferrable as TdEventFrClusterCycleStart;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_I_PDU:
						return TargetAsReferrable as TdEventIPdu;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_I_SIGNAL:
						return TargetAsReferrable as TdEventISignal;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_MODE_DECLARATION:
						return TargetAsReferrable as TdEventModeDeclaration;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_OPERATION:
						return TargetAsReferrable as TdEventOperation;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR:
						return TargetAsReferrable as TdEventSwcInternalBehavior;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START:
						return TargetAsReferrable as TdEventTtCanCycleStart;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE:
						return TargetAsReferrable as TdEventVariableDataPrototype;

					case TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB:
						return TargetAsReferrable as ITdEventVfb;

					case TimingDescriptionEventSubtypesEnum.TIMING_DESCRIPTION_EVENT:
						return TargetAsReferrable as ITimingDescriptionEvent;

					// Reached only for tag values not listed above, which yield null.
					default:
						return null;
				}
			}

			// Stores the object first, then sets Dest from its runtime type; the first matching
			// test wins.
			set
			{
				/* "as" operator is not available here, because it also stores the "Dest" enum depending on the type
				 * of the assigned object */
				TargetAsReferrable = value;

				// Tests run from concrete classes toward the broader interfaces, so an object that
				// is both a TdEventBswModule and an ITdEventBsw gets TD_EVENT_BSW_MODULE. Moving
				// an interface test above a class test would change the tag written to XML.
				if (value is TdEventBswInternalBehavior)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR;
				}
				else if (value is TdEventBswModeDeclaration)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION;
				}
				else if (value is TdEventBswModule)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW_MODULE;
				}
				else if (value is ITdEventBsw)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_BSW;
				}
				else if (value is TdEventComplex)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_COMPLEX;
				}
				else if (value is TdEventFrame)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_FRAME;
				}
				else if (value is TdEventFrClusterCycleStart)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START;
				}
				else if (value is TdEventIPdu)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_I_PDU;
				}
				else if (value is TdEventISignal)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_I_SIGNAL;
				}
				else if (value is TdEventModeDeclaration)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_MODE_DECLARATION;
				}
				else if (value is TdEventOperation)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_OPERATION;
				}
				else if (value is TdEventSwcInternalBehavior)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR;
				}
				else if (value is TdEventTtCanCycleStart)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START;
				}
				else if (value is ITdEventCycleStart)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_CYCLE_START;
				}
				else if (value is ITdEventCom)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_COM;
				}
				else if (value is TdEventVariableDataPrototype)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;
				}
				else if (value is ITdEventVfb)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TD_EVENT_VFB;
				}
				else if (value != null)
				{
					Dest = TimingDescriptionEventSubtypesEnum.TIMING_DESCRIPTION_EVENT;
				}
				else if (value != null)
				{
					throw new Foundation.AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
				}
			}
		}

		/// <summary>
		/// Setting goes through Target so Dest is updated too; getting returns null when the tag or
		/// the stored object is of another subtype. The TargetAs properties below follow the same
		/// pattern.
		/// </summary>
		public TdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior
		{
			set { Target = value; }
			get { return Target as TdEventBswInternalBehavior; }
		}

		public TdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration
		{
			set { Target = value; }
			get { return Target as TdEventBswModeDeclaration; }
		}

		public TdEventBswModule TargetAsTdEventBswModule
		{
			set { Target = value; }
			get { return Target as TdEventBswModule; }
		}

		public TdEventComplex TargetAsTdEventComplex
		{
			set { Target = value; }
			get { return Target as TdEventComplex; }
		}

		public TdEventFrame TargetAsTdEventFrame
		{
			set { Target = value; }
			get { return Target as TdEventFrame; }
		}

		public TdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart
		{
			set { Target = value; }
			get { return Target as TdEventFrClusterCycleStart; }
		}

		public TdEventIPdu TargetAsTdEventIPdu
		{
			set { Target = value; }
			get { return Target as TdEventIPdu; }
		}

		public TdEventISignal TargetAsTdEventISignal
		{
			set { Target = value; }
			get { return Target as TdEventISignal; }
		}

		public TdEventModeDeclaration TargetAsTdEventModeDeclaration
		{
			set { Target = value; }
			get { return Target as TdEventModeDeclaration; }
		}

		public TdEventOperation TargetAsTdEventOperation
		{
			set { Target = value; }
			get { return Target as TdEventOperation; }
		}

		public TdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior
		{
			set { Target = value; }
			get { return Target as TdEventSwcInternalBehavior; }
		}

		public TdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart
		{
			set { Target = value; }
			get { return Target as TdEventTtCanCycleStart; }
		}

		public TdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype
		{
			set { Target = value; }
			get { return Target as TdEventVariableDataPrototype; }
		}

		/// <summary>
		/// XmlWriter rejects attributes once element content has started, so BASE, INDEX and DEST
		/// must be written before the TargetPath text.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// Write XML attribute 'BASE'. This attribute is optional and may be null or empty
			if (Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}

			// Write XML attribute 'INDEX'. This attribute is optional and may be null or empty
			if (Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			
			// Write XML attribute 'DEST' of type 'TimingDescriptionEventSubtypesEnum'.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML value uses hyphens, e.g. TD_EVENT_I_PDU is
			// written as TD-EVENT-I-PDU; ReadFromXml reverses this.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			xmlWriter.WriteString(TargetPath);
		}

		/// <summary>
		/// Expects the reader on the reference's start element and leaves it on that element's end
		/// tag (or on the start element when it is self-closing), so the caller must Read past it.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes other than those listed are skipped without error.
			while (xmlReader.MoveToNextAttribute())
			{
				// Read XML attribute 'S'. This attribute is required.
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				// Read XML attribute 'T'. This attribute is optional.
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				// Read XML attribute 'BASE'. This attribute is optional.
				else if (xmlReader.LocalName == "BASE")
				{
					Base = xmlReader.ReadContentAsString();
				}
				// Read XML attribute 'INDEX'. This attribute is optional.
				else if (xmlReader.LocalName == "INDEX")
				{
					Index = xmlReader.ReadContentAsString();
				}
				// Read XML attribute 'DEST' of type 'TimingDescriptionEventSubtypesEnum'.
				else if (xmlReader.LocalName == "DEST")
				{
					// Hyphens are turned back into underscores before parsing, e.g. TD-EVENT-FRAME
					// becomes TD_EVENT_FRAME; Enum.Parse throws ArgumentException for a name not
					// in the enum.
					Dest = (TimingDescriptionEventSubtypesEnum) Enum.Parse(typeof(TimingDescriptionEventSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			// Returns from the attribute list to the element node so IsEmptyElement reports on the
			// element itself.
			xmlReader.MoveToElement();

			// A self-closing reference has no text, so TargetPath keeps its previous value.
			if (xmlReader.IsEmptyElement == true)
			{
				return;
			}

			xmlReader.Read();

			// ReadContentAsString consumes the text and stops on the next node, which must be the
			// end tag checked below. A reference whose start tag is directly followed by its end
			// tag skips this and leaves TargetPath unchanged.
			if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement == false)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}

			// Anything else, such as a child element, is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
