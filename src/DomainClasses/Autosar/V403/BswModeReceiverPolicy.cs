using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Policy for receiving a mode group; ENHANCED-MODE-API and REQUIRED-MODE-GROUP-REF are
	/// mandatory by multiplicity, the other two are optional.
	/// </summary>
	public class BswModeReceiverPolicy : AutosarObject, IBswModeReceiverPolicy
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeReceiverPolicy"/> class.
		/// </summary>
		public BswModeReceiverPolicy()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeReceiverPolicy"/> class.
		/// </summary>
		/// <param name="parent">The parent of the new instance of the <see cref="BswModeReceiverPolicy"/> class.</param>
		public BswModeReceiverPolicy(IAutosarObjectBase parent)
			: base(parent)
		{ }

		#region Properties
		private String _enhancedModeApi;
		/// <summary>
		/// Gets or sets the content of the 'ENHANCED-MODE-API' element. 
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 1
		/// </remarks>
		public String EnhancedModeApi
		{
			get
			{
				return _enhancedModeApi;
			}
			set
			{
				// The value must pass the boolean facet check, otherwise an out-of-range exception
				// is thrown and the old value is kept.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property BswModeReceiverPolicy.EnhancedModeApi is invalid or out of range.");
				}
				_enhancedModeApi = value;
			}
		}

		private ModeDeclarationGroupPrototypeObjectRef _requiredModeGroupRef;
		/// <summary>
		/// Gets the 'REQUIRED-MODE-GROUP-REF' child element.
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 1
		/// </remarks>
		public ModeDeclarationGroupPrototypeObjectRef RequiredModeGroupRef
		{
			get
			{
				// The reference is created on first access and parented to this policy, so the
				// getter never returns null.
				if (_requiredModeGroupRef == null)
				{ _requiredModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this); }
				return _requiredModeGroupRef;
			}
		}

		private String _supportsAsynchronousModeSwitch;
		/// <summary>
		/// Gets or sets the content of the 'SUPPORTS-ASYNCHRONOUS-MODE-SWITCH' element. 
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 0
		/// </remarks>
		public String SupportsAsynchronousModeSwitch
		{
			get
			{
				return _supportsAsynchronousModeSwitch;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property BswModeReceiverPolicy.SupportsAsynchronousModeSwitch is invalid or out of range.");
				}
				_supportsAsynchronousModeSwitch = value;
			}
		}

		private VariationPoint _variationPoint;
		/// <summary>
		/// Gets or sets the content of the 'VARIATION-POINT' element. 
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 0
		/// </remarks>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning a variation point also reparents it to this policy; null clears it
				// without touching any previous instance.
				_variationPoint = value;
				if (value != null)
				{ value.ParentElement = this; }
			}
		}
		#endregion // Properties

		#region Add-methods
		/// <summary>
		/// Adds and returns a new instance of VariationPoint.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}
		#endregion // Add-Methods

		#region Visitor

		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			// RequiredModeGroupRef is never null because its getter creates it, so this reference
			// is always visited within the level limit.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.RequiredModeGroupRef != null))
			{
				this.RequiredModeGroupRef.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		#endregion // Visitor

		#region De/-serialization
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// The backing field is tested so that an unset value writes no element at all.
			if (_enhancedModeApi != null)
			{
				xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(EnhancedModeApi);
				xmlWriter.WriteEndElement();
			}

			// Because the reference always exists, it is written only when it carries a target
			// path; an empty or null path omits the element.
			if ((this.RequiredModeGroupRef != null) && (!String.IsNullOrEmpty(this.RequiredModeGroupRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("REQUIRED-MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
				this.RequiredModeGroupRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_supportsAsynchronousModeSwitch != null)
			{
				xmlWriter.WriteStartElement("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SupportsAsynchronousModeSwitch);
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else
					if (xmlReader.LocalName == "T")
					{
						T = xmlReader.ReadContentAsString();
					}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{ return; }
			// Children are read in the same order they are written; a different order leaves
			// elements unread and fails the end-element check.
			xmlReader.Read(); // Go down one level
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENHANCED-MODE-API"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Element-Value
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Parsed text goes through the property setter, so a value failing the boolean
					// facet check throws during reading.
					EnhancedModeApi = xmlReader.ReadContentAsString(); // Content
				}
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRED-MODE-GROUP-REF"))
			{
				// The existing lazily created reference is filled in place rather than replaced,
				// keeping its parent link.
				this.RequiredModeGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Element-Value
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					SupportsAsynchronousModeSwitch = xmlReader.ReadContentAsString(); // Content
				}
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			#region Validity check
			// The reader must end on this element's end tag; anything left over is reported as a
			// format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
			#endregion
		}
		#endregion

	}
}
