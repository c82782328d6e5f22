using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Policy for sending a mode group; ENHANCED-MODE-API, PROVIDED-MODE-GROUP-REF and QUEUE-LENGTH
	/// are mandatory by multiplicity, ACK-REQUEST and VARIATION-POINT optional.
	/// </summary>
	public class BswModeSenderPolicy : AutosarObject, IBswModeSenderPolicy
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeSenderPolicy"/> class.
		/// </summary>
		public BswModeSenderPolicy()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeSenderPolicy"/> class.
		/// </summary>
		/// <param name="parent">The parent of the new instance of the <see cref="BswModeSenderPolicy"/> class.</param>
		public BswModeSenderPolicy(IAutosarObjectBase parent)
			: base(parent)
		{ }

		#region Properties
		private BswModeSwitchAckRequest _ackRequest;
		/// <summary>
		/// Gets or sets the content of the 'ACK-REQUEST' element. 
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 0
		/// </remarks>
		public BswModeSwitchAckRequest AckRequest
		{
			get
			{
				return _ackRequest;
			}
			set
			{
				// Assigning a request also reparents it to this policy; null removes it.
				_ackRequest = value;
				if (value != null)
				{ value.ParentElement = this; }
			}
		}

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
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property BswModeSenderPolicy.EnhancedModeApi is invalid or out of range.");
				}
				_enhancedModeApi = value;
			}
		}

		private ModeDeclarationGroupPrototypeObjectRef _providedModeGroupRef;
		/// <summary>
		/// Gets the 'PROVIDED-MODE-GROUP-REF' child element.
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 1
		/// </remarks>
		public ModeDeclarationGroupPrototypeObjectRef ProvidedModeGroupRef
		{
			get
			{
				// Created on first access with this policy as parent, so the reference is never
				// null.
				if (_providedModeGroupRef == null)
				{ _providedModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this); }
				return _providedModeGroupRef;
			}
		}

		private String _queueLength;
		/// <summary>
		/// Gets or sets the content of the 'QUEUE-LENGTH' element. 
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 1
		/// </remarks>
		public String QueueLength
		{
			get
			{
				return _queueLength;
			}
			set
			{
				// The queue length is kept as text but must pass the positive-integer facet check,
				// otherwise the setter throws and keeps the old value.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property BswModeSenderPolicy.QueueLength is invalid or out of range.");
				}
				_queueLength = value;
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
				_variationPoint = value;
				if (value != null)
				{ value.ParentElement = this; }
			}
		}
		#endregion // Properties

		#region Add-methods
		/// <summary>
		/// Adds and returns a new instance of BswModeSwitchAckRequest.
		/// </summary>
		public BswModeSwitchAckRequest AddNewAckRequest()
		{
			// Replaces any existing acknowledgement request with a fresh one parented to this
			// policy.
			AckRequest = new BswModeSwitchAckRequest();
			return AckRequest;
		}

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
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AckRequest != null))
			{
				this.AckRequest.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ProvidedModeGroupRef != null))
			{
				this.ProvidedModeGroupRef.AcceptVisitor(visitor);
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

			// Write order ACK-REQUEST, ENHANCED-MODE-API, PROVIDED-MODE-GROUP-REF, QUEUE-LENGTH,
			// VARIATION-POINT must match the read order below.
			if (AckRequest != null)
			{
				xmlWriter.WriteStartElement("ACK-REQUEST", XmlFormatHelpers.NamespaceUrl);
				AckRequest.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_enhancedModeApi != null)
			{
				xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(EnhancedModeApi);
				xmlWriter.WriteEndElement();
			}

			// The reference element is written only when it has a non-empty target path, since the
			// object itself always exists.
			if ((this.ProvidedModeGroupRef != null) && (!String.IsNullOrEmpty(this.ProvidedModeGroupRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("PROVIDED-MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
				this.ProvidedModeGroupRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_queueLength != null)
			{
				xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(QueueLength);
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
			xmlReader.Read(); // Go down one level
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACK-REQUEST"))
			{
				AckRequest = new BswModeSwitchAckRequest();
				AckRequest.ReadFromXml(xmlReader);
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENHANCED-MODE-API"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Element-Value
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					EnhancedModeApi = xmlReader.ReadContentAsString(); // Content
				}
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDED-MODE-GROUP-REF"))
			{
				this.ProvidedModeGroupRef.ReadFromXml(xmlReader);
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "QUEUE-LENGTH"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Element-Value
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Text goes through the setter, so a non-positive or non-integer queue length
					// throws while reading.
					QueueLength = xmlReader.ReadContentAsString(); // Content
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
			// Any child not consumed above leaves the reader off the end tag and is reported as a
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
