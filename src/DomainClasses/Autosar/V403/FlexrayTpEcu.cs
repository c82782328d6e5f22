/*
 * Models one FlexrayTpEcu entry with an optional cycle time, a reference to an ECU instance, an
 * optional full-duplex flag string and an optional variation point. WriteAsXml emits these as
 * child elements in a fixed order. ReadFromXml expects that same order, testing each name once in
 * turn and then requiring the closing tag. AcceptVisitor walks the two object children under the
 * visitor's depth limit.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	public  class FlexrayTpEcu : AutosarObject, IFlexrayTpEcu
	{
	
		public FlexrayTpEcu() : base () 
		{
		}

		public FlexrayTpEcu(IAutosarObjectBase parent) : base (parent) 
		{
		}		

		/// <summary>
		/// FlexrayTpEcu CycleTimeMainFunction [0..1] O
		/// </summary>
		public double CycleTimeMainFunction
		{
			get
			{
				// The double has no null state, so HasCycleTimeMainFunction records whether it was
				// set. The setter turns the flag on, and clearing the flag keeps WriteAsXml from
				// emitting the element without erasing the stored number.
				if (!HasCycleTimeMainFunction)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayTpEcu.CycleTimeMainFunction' failed. A value must be assigned first.");
				}
				return this._cycleTimeMainFunction;
			}
			set
			{
				this._cycleTimeMainFunction = value;
				this.HasCycleTimeMainFunction = true;
			}
		}
        /// <summary>
        /// FlexrayTpEcu HasCycleTimeMainFunction 
        /// </summary>
	    public bool HasCycleTimeMainFunction
	    {
		    get
		    {
			    return this._hasCycleTimeMainFunction;
		    }
		    set
		    {
			    this._hasCycleTimeMainFunction = value;
		    }
	    }
		/// <summary>
		/// FlexrayTpEcu EcuInstanceRef [1]
		/// </summary>
		public EcuInstanceObjectRef EcuInstanceRef
		{
			get
			{
				// The reference is created on first access, so this getter never returns null, and
				// reading it from AcceptVisitor or WriteAsXml creates an empty reference.
				if (this._ecuInstanceRef == null)
				{
					this._ecuInstanceRef = new EcuInstanceObjectRef(this);
				}
				return this._ecuInstanceRef;
			}
		}
		/// <summary>
		/// FlexrayTpEcu FullDuplexEnabled [0..1] O
		/// </summary>
		public string FullDuplexEnabled
		{
			get
			{
				return this._fullDuplexEnabled;
			}
			set
			{
                // The flag is kept as text and must pass DomainClassHelpers.CheckBooleanFacets;
                // otherwise the old value stays and an AutosarArgumentOutOfRangeException is
                // thrown.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayTpEcu.FullDuplexEnabled is invalid or out of range.");
				}
				this._fullDuplexEnabled = value;
			}
		}
		/// <summary>
		/// FlexrayTpEcu VariationPoint [0..1] Variation Point container
		/// </summary>
		public VariationPoint VariationPoint 
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
			}
		}

		/// <summary>
		/// Adds new object of type VariationPoint to collection
		/// </summary>
        public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point, and assigning through the setter gives the
			// new one this object as its parent.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
	
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			// Children are visited one level deeper and only while CurrentLevel stays below
			// MaxLevel; e.g. with MaxLevel 1 and CurrentLevel 0, the level becomes 1 and both
			// children are skipped. The level is restored afterwards so sibling visits see the
			// original depth.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.EcuInstanceRef != null)
			{
				EcuInstanceRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel 
				&& this.VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.HasCycleTimeMainFunction)
			{
				xmlWriter.WriteStartElement("CYCLE-TIME-MAIN-FUNCTION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(CycleTimeMainFunction));
				xmlWriter.WriteEndElement();
			}
			// Because EcuInstanceRef is never null, it is the empty-TargetPath test that leaves
			// out an unset reference.
			if (this.EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
				EcuInstanceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._fullDuplexEnabled != null)
			{
				xmlWriter.WriteStartElement("FULL-DUPLEX-ENABLED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(FullDuplexEnabled);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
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
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// For a non-empty element, Read moves onto its text and taking the content leaves the
			// reader on the end tag; the following Read then moves past the element. For an empty
			// element, that single Read does it.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CYCLE-TIME-MAIN-FUNCTION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
						&& xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					CycleTimeMainFunction = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
			{
				// The reference's own reader stops on the ECU-INSTANCE-REF end tag, so a Read is
				// needed to reach the next sibling.
				EcuInstanceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FULL-DUPLEX-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
						&& xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					FullDuplexEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The object is assigned through the property, so the new variation point is
				// parented before it is filled.
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Any child that is unknown or out of order is never consumed, so it lands here and is
			// reported through HandleXmlFormatError. On success, the reader rests on this
			// element's end tag for the caller.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	
		// members
		private double _cycleTimeMainFunction;
		private bool _hasCycleTimeMainFunction;
		private EcuInstanceObjectRef _ecuInstanceRef;
		private string _fullDuplexEnabled;
		private VariationPoint _variationPoint;
	}
}
