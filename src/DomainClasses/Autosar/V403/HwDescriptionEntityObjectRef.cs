namespace torneTec.DomainClasses.Autosar.V403
{
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

		/// <summary>
		/// A reference to an entity of type HW_DESCRIPTION_ENTITY. Depending on the dest multiple entries specified inside the ref:targetPath are valid.
		/// </summary>
		// [WARNING: Manual modifications of the entire source file can be lost when the source file is regenerated]
		public class HwDescriptionEntityObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
		{
				#region Private instance fields
				/// <summary>
				/// Holds the destination kind written as DEST; it decides which concrete type
				/// Target returns.
				/// </summary>
				private HwDescriptionEntitySubtypesEnum _dest;
				#endregion ~ instance fields

				#region Constructors
				public HwDescriptionEntityObjectRef()
						: base()
				{
				}

				public HwDescriptionEntityObjectRef(IAutosarObjectBase parent)
						: base(parent)
				{
				}
				#endregion ~ Constructors

				#region Public Properties
				/// <summary>
				/// Specify the type of the referenced target element.
				/// </summary>
				public HwDescriptionEntitySubtypesEnum Dest
				{
						get { return _dest; }
						set
						{
								_dest = value;
						}
				}
				/// <summary>
				/// Gets or sets a reference to the target model element addressed by the TargetPath and the Dest. 
				/// </summary>
				public IHwDescriptionEntity Target
				{
						get
						{
								// Dest chooses the expected type; when the stored target is of
								// another type the cast yields null. HW_DESCRIPTION_ENTITY accepts
								// any IHwDescriptionEntity.
								if (Dest == HwDescriptionEntitySubtypesEnum.HW_ELEMENT)
										return TargetAsReferrable as HwElement;
								else if (Dest == HwDescriptionEntitySubtypesEnum.HW_PIN)
										return TargetAsReferrable as HwPin;
								else if (Dest == HwDescriptionEntitySubtypesEnum.HW_PIN_GROUP)
										return TargetAsReferrable as HwPinGroup;
								else if (Dest == HwDescriptionEntitySubtypesEnum.HW_TYPE)
										return TargetAsReferrable as HwType;
								else if (Dest == HwDescriptionEntitySubtypesEnum.HW_DESCRIPTION_ENTITY)
										return TargetAsReferrable as IHwDescriptionEntity;
								return null;
						}
						set
						{
								// The target is stored before Dest is derived from its runtime
								// type, checking the most specific types first and falling back to
								// HW_DESCRIPTION_ENTITY for any other non-null value.
								TargetAsReferrable = value;
								if (value == null)
										return;
								if (value is HwElement)
										Dest = HwDescriptionEntitySubtypesEnum.HW_ELEMENT;
								else if (value is HwPin)
										Dest = HwDescriptionEntitySubtypesEnum.HW_PIN;
								else if (value is HwPinGroup)
										Dest = HwDescriptionEntitySubtypesEnum.HW_PIN_GROUP;
								else if (value is HwType)
										Dest = HwDescriptionEntitySubtypesEnum.HW_TYPE;
								else if (value != null)
										Dest = HwDescriptionEntitySubtypesEnum.HW_DESCRIPTION_ENTITY;
								else
										throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
						}
				}
	/// <summary>
	/// Helper property to access the referenced target element. If the referenced element has a different type, null will be returned.
	/// </summary>
	public HwElement TargetAsHwElement
	{
			// Reads through Target, so the result also depends on Dest matching HW_ELEMENT.
			get {return Target as HwElement;}
			set {Target = value;}
	}
	/// <summary>
	/// Helper property to access the referenced target element. If the referenced element has a different type, null will be returned.
	/// </summary>
	public HwPin TargetAsHwPin
	{
			// Reads through Target, so the result also depends on Dest matching HW_PIN.
			get {return Target as HwPin;}
			set {Target = value;}
	}
	/// <summary>
	/// Helper property to access the referenced target element. If the referenced element has a different type, null will be returned.
	/// </summary>
	public HwPinGroup TargetAsHwPinGroup
	{
			// Reads through Target, so the result also depends on Dest matching HW_PIN_GROUP.
			get {return Target as HwPinGroup;}
			set {Target = value;}
	}
	/// <summary>
	/// Helper property to access the referenced target element. If the referenced element has a different type, null will be returned.
	/// </summary>
	public HwType TargetAsHwType
	{
			// Reads through Target, so the result also depends on Dest matching HW_TYPE.
			get {return Target as HwType;}
			set {Target = value;}
	}
				#endregion ~ Public Properties

				#region Public Methods
				/// <summary>
				/// Writes attributes before the text content; BASE and INDEX are omitted when null,
				/// DEST is always written.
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
						xmlWriter.WriteStartAttribute("DEST");
						// Underscores in enum names become hyphens, e.g. HW_PIN_GROUP is written
						// as HW-PIN-GROUP.
						xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
						xmlWriter.WriteEndAttribute();
						xmlWriter.WriteString(TargetPath);
				}

				/// <summary>
				/// Expects the reader on the start tag and leaves it on the end tag, or on the
				/// element itself when it is empty.
				/// </summary>
				public override void ReadFromXml(XmlReader xmlReader)
				{
						while (xmlReader.MoveToNextAttribute())
						{
								if (xmlReader.LocalName == "S")
										S = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "T")
										T = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "BASE")
										Base = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "INDEX")
										Index = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "DEST")
										Dest = (HwDescriptionEntitySubtypesEnum)Enum.Parse(typeof(HwDescriptionEntitySubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
						}
						// Returns from the attribute scan to the element node before checking for
						// an empty element.
						xmlReader.MoveToElement();
						if (xmlReader.IsEmptyElement)
								return; // Nothing more to do here.
						xmlReader.Read();
						// A autosar object ref contains '<ref:targetPath>'.
						if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
						{
								TargetPath = xmlReader.ReadContentAsString();
						}
						if (xmlReader.NodeType != XmlNodeType.EndElement)
						{
								XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
						}
				}
				#endregion ~ Algorithms
		}
}
